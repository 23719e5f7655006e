using System.ComponentModel;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

public class ReportDialog : BaseDialog
{
	private int courseId;

	private int subjectId;

	private string reportText;

	/// <summary>
	/// Shared by the dialog for course and subject lookups, keyed by the two ids above.
	/// </summary>
	private CourseHelper courseHelper;

	/// <summary>
	/// Designer-owned container; components added to it are disposed with this dialog.
	/// </summary>
	private IContainer components;

	private KryptonPanel mainPanel;

	private KryptonLabel label1;

	private KryptonLabel label2;

	private KryptonLabel label3;

	private KryptonLabel label4;

	private KryptonLabel label5;

	private KryptonLabel label6;

	private KryptonLabel label7;

	private KryptonLabel label8;

	private KryptonLabel label9;

	private KryptonLabel label10;

	private KryptonLabel label11;

	private KryptonLabel label12;

	private KryptonLabel label13;

	private KryptonLabel label14;

	private KryptonLabel label15;

	private KryptonLinkLabel detailLink;

	private KryptonLabel label16;

	private KryptonLabel label17;

	private KryptonLabel label18;

	private KryptonGroup summaryGroup;

	private KryptonLabel label19;

	private GridCell closeCell;
}
