using System.ComponentModel;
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
}
