/*
 * Search dialog with a label and text box above a result group. In the group, a paging row of page
 * label and previous and next links sits above the result grid, and a panel of two grid cells
 * follows. Everything docks to the top.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public class SearchPanel2 : BaseDialog
{
	/// <summary>
	/// Paging state for the result grid. Stepping back or forward must keep pageIndex within what
	/// pageCount allows.
	/// </summary>
	private int pageIndex;

	private int pageCount;

	/// <summary>
	/// Designer-owned container; components added to it are disposed with this dialog.
	/// </summary>
	private IContainer components;

	private KryptonTextBox searchTextBox;

	private KryptonLabel searchLabel;

	private KryptonGroup resultGroup;

	private KryptonPanel resultPanel;

	private KryptonLabel pageLabel;

	private KryptonLinkLabel previousLink;

	private KryptonLinkLabel nextLink;

	private KryptonDataGridView resultGrid;

	private KryptonPanel buttonPanel;

	private GridCell cell1;

	private GridCell cell2;

	public SearchPanel2()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Controls dock in reverse of AddRange order, which is why searchLabel is listed last yet
	/// shows first.
	/// </summary>
	private void InitializeComponent()
	{
		this.searchTextBox = new KryptonTextBox();
		this.searchLabel = new KryptonLabel();
		this.resultGroup = new KryptonGroup();
		this.resultPanel = new KryptonPanel();
		this.pageLabel = new KryptonLabel();
		this.previousLink = new KryptonLinkLabel();
		this.nextLink = new KryptonLinkLabel();
		this.resultGrid = new KryptonDataGridView();
		this.buttonPanel = new KryptonPanel();
		this.cell1 = new GridCell();
		this.cell2 = new GridCell();
		this.SuspendLayout();
		this.searchTextBox.Dock = DockStyle.Top;
		this.searchLabel.Dock = DockStyle.Top;
		this.searchLabel.Text = "searchLabel";
		this.resultGroup.AutoSize = true;
		this.resultGroup.Controls.AddRange(new Control[] { this.resultGrid, this.resultPanel });
		this.resultGroup.Dock = DockStyle.Top;
		this.resultGroup.Text = "resultGroup";
		this.resultPanel.Controls.AddRange(new Control[] { this.nextLink, this.previousLink, this.pageLabel });
		this.resultPanel.Dock = DockStyle.Top;
		this.pageLabel.Dock = DockStyle.Top;
		this.pageLabel.Text = "pageLabel";
		this.previousLink.Dock = DockStyle.Top;
		this.previousLink.Text = "previousLink";
		this.nextLink.Dock = DockStyle.Top;
		this.nextLink.Text = "nextLink";
		this.resultGrid.Dock = DockStyle.Top;
		this.buttonPanel.Controls.AddRange(new Control[] { this.cell2, this.cell1 });
		this.buttonPanel.Dock = DockStyle.Top;
		this.cell1.Dock = DockStyle.Top;
		this.cell1.Height = 23;
		this.cell2.Dock = DockStyle.Top;
		this.cell2.Height = 23;
		this.AutoSize = true;
		this.Controls.AddRange(new Control[] { this.buttonPanel, this.resultGroup, this.searchTextBox, this.searchLabel });
		this.ResumeLayout(false);
	}
}
