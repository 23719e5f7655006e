/*
 * Top-level form whose only child is a browser control filling its client area.
 */
using System.ComponentModel;
using System.Windows.Forms;

public class ShellForm : Form
{
    private IContainer components;
    private EmbeddedBrowser browser;

    public ShellForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.browser = new EmbeddedBrowser();
        this.SuspendLayout();
        this.browser.Dock = DockStyle.Fill;
        this.browser.Name = "browser";
        this.Controls.Add(this.browser);
        this.Name = "ShellForm";
        this.ResumeLayout(false);
    }
}
