using System.ComponentModel;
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
}
