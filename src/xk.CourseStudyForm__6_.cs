using System.ComponentModel;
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
}
