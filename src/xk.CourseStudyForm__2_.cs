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
}
