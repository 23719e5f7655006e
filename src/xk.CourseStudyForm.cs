using System.ComponentModel;
using System.Windows.Forms;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

public class CourseDetailView : UserControl
{
	private CourseHelper courseHelper;

	/// <summary>
	/// Designer-owned container; components added to it are disposed with this control.
	/// </summary>
	private IContainer components;

	private KryptonPanel mainPanel;

	private KryptonPanel headerPanel;

	private KryptonLabel titleLabel;

	private KryptonLabel infoLabel;

	private KryptonPanel tabPanel;

	private KryptonCheckSet tabCheckSet;

	private KryptonPanel contentPanel;

	private KryptonLabel contentLabel;

	/// <summary>
	/// WebBrowser hosts a native COM control, so disposing this view also releases it.
	/// </summary>
	private WebBrowser webBrowser;

	private KryptonPanel browserPanel;
}
