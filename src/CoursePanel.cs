/*
 * Builds a scrollable course page of fifteen top-docked panels. They hold a data grid with image
 * columns, progress bars, labels and pictures, link labels, a tree view, buttons, border edges and
 * a subject list. Several of the panels stay empty.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

public class CoursePanel : UserControl
{
    private CourseHelper courseHelper;
    private DataTable courseTable;
    private int pageIndex;
    private int pageSize;
    private string filter;
    private bool isLoaded;
    private bool isDragging;
    private bool isResizing;
    private Control movingControl;
    private Point mouseOffset;
    private Size originalSize;
    private int totalCount;
    private IContainer components;
    /// <summary>
    /// A component rather than a control; adding it to components ties its disposal to the
    /// container.
    /// </summary>
    private KryptonCheckSet checkSet1;
    private KryptonPanel panel1;
    private KryptonPanel panel2;
    private KryptonPanel panel3;
    private KryptonPanel panel4;
    private KryptonPanel panel5;
    private KryptonLabel label1;
    private KryptonDataGridView dataGridView1;
    private StyledProgressBar progressBar1;
    private KryptonLabel label2;
    private StyledProgressBar progressBar2;
    private KryptonLabel label3;
    private KryptonLabel label4;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    private KryptonPanel panel6;
    private KryptonLabel label5;
    private KryptonLinkLabel linkLabel1;
    private KryptonPanel panel7;
    private KryptonLabel label6;
    private KryptonLinkLabel linkLabel2;
    private KryptonLinkLabel linkLabel3;
    private KryptonLabel label7;
    private ImageList imageList1;
    /// <summary>
    /// Docked last inside panel7, below label7, because it is first in that AddRange array.
    /// </summary>
    private ExpandableTreeView treeView1;
    private KryptonPanel panel8;
    private KryptonBorderEdge borderEdge1;
    private KryptonBorderEdge borderEdge2;
    private KryptonBorderEdge borderEdge3;
    private KryptonBorderEdge borderEdge4;
    /// <summary>
    /// Columns.AddRange keeps array order, unlike docking, so imageColumn1 to imageColumn3 read
    /// left to right.
    /// </summary>
    private DataGridViewImageColumn imageColumn1;
    private DataGridViewImageColumn imageColumn2;
    private KryptonButton button1;
    private KryptonPanel panel9;
    private KryptonPanel panel10;
    private KryptonBorderEdge borderEdge5;
    private KryptonBorderEdge borderEdge6;
    private KryptonBorderEdge borderEdge7;
    private KryptonBorderEdge borderEdge8;
    private KryptonLabel label8;
    private DataGridViewImageColumn imageColumn3;
    private PictureBox pictureBox3;
    private KryptonPanel panel11;
    private KryptonPanel panel12;
    private KryptonButton button2;
    private KryptonButton button3;
    private KryptonPanel panel13;
    private KryptonButton button4;
    private KryptonButton button5;
    private KryptonLabel label9;
    private SubjectListControl subjectList1;
    private KryptonPanel panel14;
    private KryptonPanel panel15;
    private KryptonLinkLabel linkLabel4;
    private KryptonLinkLabel linkLabel5;
    private KryptonBorderEdge borderEdge9;
    private KryptonBorderEdge borderEdge10;
    private KryptonBorderEdge borderEdge11;
    private KryptonBorderEdge borderEdge12;
    private KryptonLinkLabel linkLabel6;
    private KryptonLinkLabel linkLabel7;
    private KryptonLinkLabel linkLabel8;
    private KryptonLinkLabel linkLabel9;
    private KryptonLinkLabel linkLabel10;
    private KryptonLinkLabel linkLabel11;
    private KryptonLinkLabel linkLabel12;
    private KryptonLinkLabel linkLabel13;
    private KryptonLinkLabel linkLabel14;
    private KryptonLinkLabel linkLabel15;
    private KryptonLinkLabel linkLabel16;

    public CoursePanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Disposing components also releases checkSet1 and imageList1, the two members registered with
    /// it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing) components?.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Docked controls stack in reverse of their AddRange order: panel1, last in the array, lands
    /// on top and panel15 at the bottom, and within panel5 label1 leads and pictureBox2 ends.
    /// Panels without AutoSize, such as panel6 and panel12, keep their default height instead of
    /// growing with their children. The auto-sized panels grow to fit.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.checkSet1 = new KryptonCheckSet();
        this.panel1 = new KryptonPanel();
        this.panel2 = new KryptonPanel();
        this.panel3 = new KryptonPanel();
        this.panel4 = new KryptonPanel();
        this.panel5 = new KryptonPanel();
        this.label1 = new KryptonLabel();
        this.dataGridView1 = new KryptonDataGridView();
        this.progressBar1 = new StyledProgressBar();
        this.label2 = new KryptonLabel();
        this.progressBar2 = new StyledProgressBar();
        this.label3 = new KryptonLabel();
        this.label4 = new KryptonLabel();
        this.pictureBox1 = new PictureBox();
        this.pictureBox2 = new PictureBox();
        this.panel6 = new KryptonPanel();
        this.label5 = new KryptonLabel();
        this.linkLabel1 = new KryptonLinkLabel();
        this.panel7 = new KryptonPanel();
        this.label6 = new KryptonLabel();
        this.linkLabel2 = new KryptonLinkLabel();
        this.linkLabel3 = new KryptonLinkLabel();
        this.label7 = new KryptonLabel();
        this.imageList1 = new ImageList(this.components);
        this.treeView1 = new ExpandableTreeView();
        this.panel8 = new KryptonPanel();
        this.borderEdge1 = new KryptonBorderEdge();
        this.borderEdge2 = new KryptonBorderEdge();
        this.borderEdge3 = new KryptonBorderEdge();
        this.borderEdge4 = new KryptonBorderEdge();
        this.imageColumn1 = new DataGridViewImageColumn();
        this.imageColumn2 = new DataGridViewImageColumn();
        this.button1 = new KryptonButton();
        this.panel9 = new KryptonPanel();
        this.panel10 = new KryptonPanel();
        this.borderEdge5 = new KryptonBorderEdge();
        this.borderEdge6 = new KryptonBorderEdge();
        this.borderEdge7 = new KryptonBorderEdge();
        this.borderEdge8 = new KryptonBorderEdge();
        this.label8 = new KryptonLabel();
        this.imageColumn3 = new DataGridViewImageColumn();
        this.pictureBox3 = new PictureBox();
        this.panel11 = new KryptonPanel();
        this.panel12 = new KryptonPanel();
        this.button2 = new KryptonButton();
        this.button3 = new KryptonButton();
        this.panel13 = new KryptonPanel();
        this.button4 = new KryptonButton();
        this.button5 = new KryptonButton();
        this.label9 = new KryptonLabel();
        this.subjectList1 = new SubjectListControl();
        this.panel14 = new KryptonPanel();
        this.panel15 = new KryptonPanel();
        this.linkLabel4 = new KryptonLinkLabel();
        this.linkLabel5 = new KryptonLinkLabel();
        this.borderEdge9 = new KryptonBorderEdge();
        this.borderEdge10 = new KryptonBorderEdge();
        this.borderEdge11 = new KryptonBorderEdge();
        this.borderEdge12 = new KryptonBorderEdge();
        this.linkLabel6 = new KryptonLinkLabel();
        this.linkLabel7 = new KryptonLinkLabel();
        this.linkLabel8 = new KryptonLinkLabel();
        this.linkLabel9 = new KryptonLinkLabel();
        this.linkLabel10 = new KryptonLinkLabel();
        this.linkLabel11 = new KryptonLinkLabel();
        this.linkLabel12 = new KryptonLinkLabel();
        this.linkLabel13 = new KryptonLinkLabel();
        this.linkLabel14 = new KryptonLinkLabel();
        this.linkLabel15 = new KryptonLinkLabel();
        this.linkLabel16 = new KryptonLinkLabel();
        this.components.Add(this.checkSet1);
        this.panel1.Dock = DockStyle.Top;
        this.panel2.Dock = DockStyle.Top;
        this.panel3.Dock = DockStyle.Top;
        this.panel4.Dock = DockStyle.Top;
        this.panel5.AutoSize = true;
        this.panel5.Controls.AddRange(new Control[] { this.pictureBox2, this.pictureBox1, this.label4, this.label3, this.progressBar2, this.label2, this.progressBar1, this.dataGridView1, this.label1 });
        this.panel5.Dock = DockStyle.Top;
        this.label1.Dock = DockStyle.Top;
        this.label1.Text = "label1";
        this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.imageColumn1, this.imageColumn2, this.imageColumn3 });
        this.dataGridView1.Dock = DockStyle.Top;
        this.progressBar1.Dock = DockStyle.Top;
        this.label2.Dock = DockStyle.Top;
        this.label2.Text = "label2";
        this.progressBar2.Dock = DockStyle.Top;
        this.label3.Dock = DockStyle.Top;
        this.label3.Text = "label3";
        this.label4.Dock = DockStyle.Top;
        this.label4.Text = "label4";
        this.pictureBox1.Dock = DockStyle.Top;
        this.pictureBox2.Dock = DockStyle.Top;
        this.panel6.Controls.AddRange(new Control[] { this.linkLabel1, this.label5 });
        this.panel6.Dock = DockStyle.Top;
        this.label5.Dock = DockStyle.Top;
        this.label5.Text = "label5";
        this.linkLabel1.Dock = DockStyle.Top;
        this.linkLabel1.Text = "linkLabel1";
        this.panel7.AutoSize = true;
        this.panel7.Controls.AddRange(new Control[] { this.treeView1, this.label7, this.linkLabel3, this.linkLabel2, this.label6 });
        this.panel7.Dock = DockStyle.Top;
        this.label6.Dock = DockStyle.Top;
        this.label6.Text = "label6";
        this.linkLabel2.Dock = DockStyle.Top;
        this.linkLabel2.Text = "linkLabel2";
        this.linkLabel3.Dock = DockStyle.Top;
        this.linkLabel3.Text = "linkLabel3";
        this.label7.Dock = DockStyle.Top;
        this.label7.Text = "label7";
        this.treeView1.Dock = DockStyle.Top;
        this.panel8.AutoSize = true;
        this.panel8.Controls.AddRange(new Control[] { this.button1, this.borderEdge4, this.borderEdge3, this.borderEdge2, this.borderEdge1 });
        this.panel8.Dock = DockStyle.Top;
        this.borderEdge1.Dock = DockStyle.Top;
        this.borderEdge2.Dock = DockStyle.Top;
        this.borderEdge3.Dock = DockStyle.Top;
        this.borderEdge4.Dock = DockStyle.Top;
        this.button1.Dock = DockStyle.Top;
        this.button1.Text = "button1";
        this.panel9.Dock = DockStyle.Top;
        this.panel10.AutoSize = true;
        this.panel10.Controls.AddRange(new Control[] { this.pictureBox3, this.label8, this.borderEdge8, this.borderEdge7, this.borderEdge6, this.borderEdge5 });
        this.panel10.Dock = DockStyle.Top;
        this.borderEdge5.Dock = DockStyle.Top;
        this.borderEdge6.Dock = DockStyle.Top;
        this.borderEdge7.Dock = DockStyle.Top;
        this.borderEdge8.Dock = DockStyle.Top;
        this.label8.Dock = DockStyle.Top;
        this.label8.Text = "label8";
        this.pictureBox3.Dock = DockStyle.Top;
        this.panel11.Dock = DockStyle.Top;
        this.panel12.Controls.AddRange(new Control[] { this.button3, this.button2 });
        this.panel12.Dock = DockStyle.Top;
        this.button2.Dock = DockStyle.Top;
        this.button2.Text = "button2";
        this.button3.Dock = DockStyle.Top;
        this.button3.Text = "button3";
        this.panel13.AutoSize = true;
        this.panel13.Controls.AddRange(new Control[] { this.subjectList1, this.label9, this.button5, this.button4 });
        this.panel13.Dock = DockStyle.Top;
        this.button4.Dock = DockStyle.Top;
        this.button4.Text = "button4";
        this.button5.Dock = DockStyle.Top;
        this.button5.Text = "button5";
        this.label9.Dock = DockStyle.Top;
        this.label9.Text = "label9";
        this.subjectList1.Dock = DockStyle.Top;
        this.panel14.Dock = DockStyle.Top;
        this.panel15.AutoSize = true;
        this.panel15.Controls.AddRange(new Control[] { this.linkLabel16, this.linkLabel15, this.linkLabel14, this.linkLabel13, this.linkLabel12, this.linkLabel11, this.linkLabel10, this.linkLabel9, this.linkLabel8, this.linkLabel7, this.linkLabel6, this.borderEdge12, this.borderEdge11, this.borderEdge10, this.borderEdge9, this.linkLabel5, this.linkLabel4 });
        this.panel15.Dock = DockStyle.Top;
        this.linkLabel4.Dock = DockStyle.Top;
        this.linkLabel4.Text = "linkLabel4";
        this.linkLabel5.Dock = DockStyle.Top;
        this.linkLabel5.Text = "linkLabel5";
        this.borderEdge9.Dock = DockStyle.Top;
        this.borderEdge10.Dock = DockStyle.Top;
        this.borderEdge11.Dock = DockStyle.Top;
        this.borderEdge12.Dock = DockStyle.Top;
        this.linkLabel6.Dock = DockStyle.Top;
        this.linkLabel6.Text = "linkLabel6";
        this.linkLabel7.Dock = DockStyle.Top;
        this.linkLabel7.Text = "linkLabel7";
        this.linkLabel8.Dock = DockStyle.Top;
        this.linkLabel8.Text = "linkLabel8";
        this.linkLabel9.Dock = DockStyle.Top;
        this.linkLabel9.Text = "linkLabel9";
        this.linkLabel10.Dock = DockStyle.Top;
        this.linkLabel10.Text = "linkLabel10";
        this.linkLabel11.Dock = DockStyle.Top;
        this.linkLabel11.Text = "linkLabel11";
        this.linkLabel12.Dock = DockStyle.Top;
        this.linkLabel12.Text = "linkLabel12";
        this.linkLabel13.Dock = DockStyle.Top;
        this.linkLabel13.Text = "linkLabel13";
        this.linkLabel14.Dock = DockStyle.Top;
        this.linkLabel14.Text = "linkLabel14";
        this.linkLabel15.Dock = DockStyle.Top;
        this.linkLabel15.Text = "linkLabel15";
        this.linkLabel16.Dock = DockStyle.Top;
        this.linkLabel16.Text = "linkLabel16";
        this.AutoScroll = true;
        this.Controls.AddRange(new Control[] { this.panel15, this.panel14, this.panel13, this.panel12, this.panel11, this.panel10, this.panel9, this.panel8, this.panel7, this.panel6, this.panel5, this.panel4, this.panel3, this.panel2, this.panel1 });
    }
}
