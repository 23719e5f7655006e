/*
 * Dialog with a title, a message and a button row docked top to bottom. Its two cells are placed
 * side by side by fixed position rather than docked.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public class StatusDialog : BaseDialog
{
	/// <summary>
	/// Designer-owned container; components added to it are disposed with this dialog.
	/// </summary>
	private IContainer components;

	private KryptonLabel titleLabel;

	private KryptonLabel messageLabel;

	private KryptonPanel buttonPanel;

	private GridCell cell1;

	private GridCell cell2;

	public StatusDialog()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Both cells are 75 by 23 pixels, and cell2 starts at x = 81, leaving a 6-pixel gap after
	/// cell1.
	/// </summary>
	private void InitializeComponent()
	{
		this.titleLabel = new KryptonLabel();
		this.messageLabel = new KryptonLabel();
		this.buttonPanel = new KryptonPanel();
		this.cell1 = new GridCell();
		this.cell2 = new GridCell();
		this.SuspendLayout();
		this.titleLabel.Dock = DockStyle.Top;
		this.titleLabel.Text = "titleLabel";
		this.messageLabel.Dock = DockStyle.Top;
		this.messageLabel.Text = "messageLabel";
		this.buttonPanel.Controls.Add(this.cell1);
		this.buttonPanel.Controls.Add(this.cell2);
		this.buttonPanel.Dock = DockStyle.Top;
		this.cell1.Size = new Size(75, 23);
		this.cell2.Location = new Point(81, 0);
		this.cell2.Size = new Size(75, 23);
		this.Controls.Add(this.buttonPanel);
		this.Controls.Add(this.messageLabel);
		this.Controls.Add(this.titleLabel);
		this.ResumeLayout(false);
	}
}
