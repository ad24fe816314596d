/*
 * Displays a rich-text file read-only, with a formatted-text tab beside a file-properties tab, and
 * loads the file when the form is first shown.
 */
using System;
using System.Windows.Forms;

namespace Desktop.WinForms;

public sealed class RichTextDocumentForm : SharedFileDocumentForm
{
    private readonly RichTextBox _richText;

    public RichTextDocumentForm(string path, Action<Exception, string> exceptionReporter) : base(path, exceptionReporter, "Rich text")
    {
        _richText = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, DetectUrls = true };
        var tabControl = CreateTabs();
        var tab = new TabPage("Formatted text");
        tab.Controls.Add(_richText);
        tabControl.TabPages.Add(tab);
        AddPropertiesTab(tabControl, "File properties");
        Controls.Add(tabControl);
        // Load failures go to HandleFailure labelled "Open rich-text document" instead of escaping
        // the Shown event.
        Shown += (_, _) => { try { _richText.LoadFile(FilePath, RichTextBoxStreamType.RichText); } catch (Exception ex) { HandleFailure(ex, "Open rich-text document"); } };
    }

    [STAThread]
    static void Main(string[] args) => Application.Run(new RichTextDocumentForm(args[0], (ex, action) => MessageBox.Show(ex.Message, action)));
}
