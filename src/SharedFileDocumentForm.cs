/*
 * Provides a base window for showing one file. The constructor keeps the path and a failure
 * callback for subclasses and sets the title. Subclasses build their tabs with CreateTabs and
 * AddPropertiesTab.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Desktop.WinForms;

public abstract class SharedFileDocumentForm : Form
{
    protected SharedFileDocumentForm(string path, Action<Exception, string> exceptionReporter, string kind)
    {
        FilePath = path;
        HandleFailure = exceptionReporter;
        // For example "tests/a.rtf" with kind "Rich text" gives the title "a.rtf - Rich text".
        Text = Path.GetFileName(path) + " - " + kind;
    }

    protected string FilePath { get; }

    protected Action<Exception, string> HandleFailure { get; }

    protected TabControl CreateTabs() => new() { Dock = DockStyle.Fill };

    protected void AddPropertiesTab(TabControl tabControl, string title)
    {
        var tab = new TabPage(title);
        tab.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = new FileInfo(FilePath) });
        tabControl.TabPages.Add(tab);
    }
}
