/*
 * Plain form filled by one panel that shows a single label docked to its top edge.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public class SplashForm3 : Form
{
	/// <summary>
	/// Designer-owned container; components added to it are disposed with this form.
	/// </summary>
	private IContainer components;

	private KryptonPanel mainPanel;

	private KryptonLabel messageLabel;

	public SplashForm3()
	{
		InitializeComponent();
	}

	private void InitializeComponent()
	{
		this.mainPanel = new KryptonPanel();
		this.messageLabel = new KryptonLabel();
		this.SuspendLayout();
		this.mainPanel.Controls.Add(this.messageLabel);
		this.mainPanel.Dock = DockStyle.Fill;
		this.messageLabel.Dock = DockStyle.Top;
		this.messageLabel.Text = "messageLabel";
		this.Controls.Add(this.mainPanel);
		this.ResumeLayout(false);
	}
}
