/*
 * Dialog with a title label above a panel that holds two grid cells and a link, all docked to the
 * top.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public class ListDialog : BaseDialog
{
	/// <summary>
	/// Designer-owned container; components added to it are disposed with this dialog.
	/// </summary>
	private IContainer components;

	private KryptonLabel titleLabel;

	private KryptonPanel buttonPanel;

	private GridCell cell1;

	private KryptonLinkLabel moreLink;

	private GridCell cell2;

	public ListDialog()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Children dock in reverse of AddRange order, so from the top the panel shows cell1, then
	/// moreLink, then cell2.
	/// </summary>
	private void InitializeComponent()
	{
		this.titleLabel = new KryptonLabel();
		this.buttonPanel = new KryptonPanel();
		this.cell1 = new GridCell();
		this.moreLink = new KryptonLinkLabel();
		this.cell2 = new GridCell();
		this.SuspendLayout();
		this.titleLabel.Dock = DockStyle.Top;
		this.titleLabel.Text = "titleLabel";
		this.buttonPanel.Controls.AddRange(new Control[] { this.cell2, this.moreLink, this.cell1 });
		this.buttonPanel.Dock = DockStyle.Top;
		this.cell1.Dock = DockStyle.Top;
		this.cell1.Height = 23;
		this.moreLink.Dock = DockStyle.Top;
		this.moreLink.Text = "moreLink";
		this.cell2.Dock = DockStyle.Top;
		this.cell2.Height = 23;
		this.Controls.AddRange(new Control[] { this.buttonPanel, this.titleLabel });
		this.ResumeLayout(false);
	}
}
