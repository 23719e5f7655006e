/// <summary>
/// Dialog that hosts a Windows Forms WebBrowser and a Krypton panel.
/// </summary>
public class BrowserForm : BaseDialog
{
    private System.ComponentModel.IContainer components;

    private ComponentFactory.Krypton.Toolkit.KryptonPanel browserPanel;

    private System.Windows.Forms.WebBrowser webBrowser;
}
