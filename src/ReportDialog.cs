/*
 * Report dialog laid out as one auto-sized panel docked to the top. The panel stacks eighteen
 * labels, a link and a group box, and the group adds a nineteenth label and a grid cell.
 */
using System.ComponentModel;
using System.Windows.Forms;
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

	public ReportDialog()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Children dock in reverse of AddRange order. mainPanel therefore shows label1 to label15,
	/// detailLink, label16 to label18, then summaryGroup, where label19 sits above closeCell.
	/// AutoSize on the panel and the dialog makes both fit this stack.
	/// </summary>
	private void InitializeComponent()
	{
		this.mainPanel = new KryptonPanel();
		this.label1 = new KryptonLabel();
		this.label2 = new KryptonLabel();
		this.label3 = new KryptonLabel();
		this.label4 = new KryptonLabel();
		this.label5 = new KryptonLabel();
		this.label6 = new KryptonLabel();
		this.label7 = new KryptonLabel();
		this.label8 = new KryptonLabel();
		this.label9 = new KryptonLabel();
		this.label10 = new KryptonLabel();
		this.label11 = new KryptonLabel();
		this.label12 = new KryptonLabel();
		this.label13 = new KryptonLabel();
		this.label14 = new KryptonLabel();
		this.label15 = new KryptonLabel();
		this.detailLink = new KryptonLinkLabel();
		this.label16 = new KryptonLabel();
		this.label17 = new KryptonLabel();
		this.label18 = new KryptonLabel();
		this.summaryGroup = new KryptonGroup();
		this.label19 = new KryptonLabel();
		this.closeCell = new GridCell();
		this.SuspendLayout();
		this.mainPanel.AutoSize = true;
		this.mainPanel.Controls.AddRange(new Control[] { this.summaryGroup, this.label18, this.label17, this.label16, this.detailLink, this.label15, this.label14, this.label13, this.label12, this.label11, this.label10, this.label9, this.label8, this.label7, this.label6, this.label5, this.label4, this.label3, this.label2, this.label1 });
		this.mainPanel.Dock = DockStyle.Top;
		this.label1.Dock = DockStyle.Top;
		this.label1.Text = "label1";
		this.label2.Dock = DockStyle.Top;
		this.label2.Text = "label2";
		this.label3.Dock = DockStyle.Top;
		this.label3.Text = "label3";
		this.label4.Dock = DockStyle.Top;
		this.label4.Text = "label4";
		this.label5.Dock = DockStyle.Top;
		this.label5.Text = "label5";
		this.label6.Dock = DockStyle.Top;
		this.label6.Text = "label6";
		this.label7.Dock = DockStyle.Top;
		this.label7.Text = "label7";
		this.label8.Dock = DockStyle.Top;
		this.label8.Text = "label8";
		this.label9.Dock = DockStyle.Top;
		this.label9.Text = "label9";
		this.label10.Dock = DockStyle.Top;
		this.label10.Text = "label10";
		this.label11.Dock = DockStyle.Top;
		this.label11.Text = "label11";
		this.label12.Dock = DockStyle.Top;
		this.label12.Text = "label12";
		this.label13.Dock = DockStyle.Top;
		this.label13.Text = "label13";
		this.label14.Dock = DockStyle.Top;
		this.label14.Text = "label14";
		this.label15.Dock = DockStyle.Top;
		this.label15.Text = "label15";
		this.detailLink.Dock = DockStyle.Top;
		this.detailLink.Text = "detailLink";
		this.label16.Dock = DockStyle.Top;
		this.label16.Text = "label16";
		this.label17.Dock = DockStyle.Top;
		this.label17.Text = "label17";
		this.label18.Dock = DockStyle.Top;
		this.label18.Text = "label18";
		this.summaryGroup.Controls.AddRange(new Control[] { this.closeCell, this.label19 });
		this.summaryGroup.Dock = DockStyle.Top;
		this.summaryGroup.Text = "summaryGroup";
		this.label19.Dock = DockStyle.Top;
		this.label19.Text = "label19";
		this.closeCell.Dock = DockStyle.Top;
		this.closeCell.Height = 23;
		this.AutoSize = true;
		this.Controls.Add(this.mainPanel);
		this.ResumeLayout(false);
	}
}
