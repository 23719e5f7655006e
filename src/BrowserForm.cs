using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Dialog that hosts a Windows Forms WebBrowser and a Krypton panel.
/// </summary>
public class BrowserForm : BaseDialog
{
    private System.ComponentModel.IContainer components;

    private ComponentFactory.Krypton.Toolkit.KryptonPanel browserPanel;

    private System.Windows.Forms.WebBrowser webBrowser;

    public BrowserForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.browserPanel = new KryptonPanel();
        this.webBrowser = new WebBrowser();
        this.SuspendLayout();
        this.browserPanel.Controls.Add(this.webBrowser);
        this.browserPanel.Dock = DockStyle.Fill;
        this.webBrowser.Dock = DockStyle.Fill;
        this.Controls.Add(this.browserPanel);
        this.ResumeLayout(false);
    }
}
