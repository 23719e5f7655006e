/*
 * Lays out a Krypton-styled dialog with a message label, an OK button and a Cancel button, all
 * docked to the top.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public class ConfirmDialog : BaseDialog
{
	/// <summary>
	/// Designer-owned container; components added to it are disposed with this dialog.
	/// </summary>
	private IContainer components;

	private KryptonLabel messageLabel;

	private KryptonButton okButton;

	private KryptonButton cancelButton;

	public ConfirmDialog()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The controls are added in reverse, so the label docks first and sits on top, with OK below
	/// it and Cancel at the bottom.
	/// </summary>
	private void InitializeComponent()
	{
		this.messageLabel = new KryptonLabel();
		this.okButton = new KryptonButton();
		this.cancelButton = new KryptonButton();
		this.SuspendLayout();
		this.messageLabel.Dock = DockStyle.Top;
		this.messageLabel.Text = "messageLabel";
		this.okButton.Dock = DockStyle.Top;
		this.okButton.Text = "okButton";
		this.cancelButton.Dock = DockStyle.Top;
		this.cancelButton.Text = "cancelButton";
		this.Controls.AddRange(new Control[] { this.cancelButton, this.okButton, this.messageLabel });
		this.ResumeLayout(false);
	}
}
