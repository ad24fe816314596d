/*
 * Opens the rich-text form on an existing file and a missing one, exiting 0 only if the title,
 * loaded text, properties tab and reported failure action all match.
 */
#:property TargetFramework=net48
#:property LangVersion=10
#:property PublishAot=false
#:property UseWindowsForms=true
#:project ../src
using System.Windows.Forms;

var failed = "";
Control Open(string path) { var f = new Desktop.WinForms.RichTextDocumentForm(path, (_, action) => failed = action); f.Show(); return f.Controls[0]; }
var tabs = Open("tests/a.rtf");
Open("none.rtf");
Application.DoEvents();
return tabs.Parent.Text == "a.rtf - Rich text" && tabs.Controls[0].Controls[0].Text == "Hi" && tabs.Controls[1].Controls[0] is PropertyGrid { SelectedObject: System.IO.FileInfo } && failed == "Open rich-text document" ? 0 : 1;
