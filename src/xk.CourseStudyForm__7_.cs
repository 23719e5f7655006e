using System.ComponentModel;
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
}
