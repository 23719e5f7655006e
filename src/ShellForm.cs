using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Top-level form whose content is a single EmbeddedBrowser field.
/// </summary>
public class ShellForm : Form
{
    private IContainer components;
    private EmbeddedBrowser browser;
}
