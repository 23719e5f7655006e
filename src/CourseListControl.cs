/*
 * Builds a scrollable user control that stacks nine top-docked panels: a tree view, a subject
 * list, a labelled grid with a check box, a column of twelve buttons, and several empty panels.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

public class CourseListControl : UserControl
{
    private CourseHelper courseHelper;
    private DataTable courseTable;
    private int pageIndex;
    private int pageSize;
    private int totalCount;
    private string filter;
    private Control movingControl;
    private Point mouseOffset;
    private Size originalSize;
    private IContainer components;
    private KryptonPanel panel1;
    private ExpandableTreeView treeView1;
    private KryptonPanel panel2;
    private KryptonPanel panel3;
    private SubjectListControl subjectList1;
    private ImageList imageList1;
    private KryptonPanel panel4;
    private KryptonPanel panel5;
    private KryptonPanel panel6;
    private KryptonLabel label1;
    private KryptonLabel label2;
    private KryptonDataGridView dataGridView1;
    private KryptonCheckBox checkBox1;
    private KryptonLabel label3;
    private KryptonPanel panel7;
    private KryptonButton button1;
    private KryptonButton button2;
    private KryptonButton button3;
    private KryptonButton button4;
    private KryptonButton button5;
    private KryptonButton button6;
    private KryptonButton button7;
    private KryptonButton button8;
    private KryptonButton button9;
    private KryptonButton button10;
    private KryptonButton button11;
    private KryptonButton button12;
    private KryptonPanel panel8;
    private KryptonPanel panel9;

    public CourseListControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// components owns imageList1 through the ImageList constructor, so disposing the container
    /// also releases the image list; the ?. skips this if the container was never created.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing) components?.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// panel1 is last in the AddRange array, so it docks first and sits on top. panel1 and panel3
    /// are not auto-sized, so their Fill-docked tree view and subject list take those panels'
    /// default height.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.panel1 = new KryptonPanel();
        this.treeView1 = new ExpandableTreeView();
        this.panel2 = new KryptonPanel();
        this.panel3 = new KryptonPanel();
        this.subjectList1 = new SubjectListControl();
        this.imageList1 = new ImageList(this.components);
        this.panel4 = new KryptonPanel();
        this.panel5 = new KryptonPanel();
        this.panel6 = new KryptonPanel();
        this.label1 = new KryptonLabel();
        this.label2 = new KryptonLabel();
        this.dataGridView1 = new KryptonDataGridView();
        this.checkBox1 = new KryptonCheckBox();
        this.label3 = new KryptonLabel();
        this.panel7 = new KryptonPanel();
        this.button1 = new KryptonButton();
        this.button2 = new KryptonButton();
        this.button3 = new KryptonButton();
        this.button4 = new KryptonButton();
        this.button5 = new KryptonButton();
        this.button6 = new KryptonButton();
        this.button7 = new KryptonButton();
        this.button8 = new KryptonButton();
        this.button9 = new KryptonButton();
        this.button10 = new KryptonButton();
        this.button11 = new KryptonButton();
        this.button12 = new KryptonButton();
        this.panel8 = new KryptonPanel();
        this.panel9 = new KryptonPanel();
        this.panel1.Controls.Add(this.treeView1);
        this.panel1.Dock = DockStyle.Top;
        this.treeView1.Dock = DockStyle.Fill;
        this.panel2.Dock = DockStyle.Top;
        this.panel3.Controls.Add(this.subjectList1);
        this.panel3.Dock = DockStyle.Top;
        this.subjectList1.Dock = DockStyle.Fill;
        this.panel4.Dock = DockStyle.Top;
        this.panel5.Dock = DockStyle.Top;
        this.panel6.AutoSize = true;
        this.panel6.Controls.AddRange(new Control[] { this.label3, this.checkBox1, this.dataGridView1, this.label2, this.label1 });
        this.panel6.Dock = DockStyle.Top;
        this.label1.Dock = DockStyle.Top;
        this.label1.Text = "label1";
        this.label2.Dock = DockStyle.Top;
        this.label2.Text = "label2";
        this.dataGridView1.Dock = DockStyle.Top;
        this.checkBox1.Dock = DockStyle.Top;
        this.checkBox1.Text = "checkBox1";
        this.label3.Dock = DockStyle.Top;
        this.label3.Text = "label3";
        this.panel7.AutoSize = true;
        this.panel7.Controls.AddRange(new Control[] { this.button12, this.button11, this.button10, this.button9, this.button8, this.button7, this.button6, this.button5, this.button4, this.button3, this.button2, this.button1 });
        this.panel7.Dock = DockStyle.Top;
        this.button1.Dock = DockStyle.Top;
        this.button1.Text = "button1";
        this.button2.Dock = DockStyle.Top;
        this.button2.Text = "button2";
        this.button3.Dock = DockStyle.Top;
        this.button3.Text = "button3";
        this.button4.Dock = DockStyle.Top;
        this.button4.Text = "button4";
        this.button5.Dock = DockStyle.Top;
        this.button5.Text = "button5";
        this.button6.Dock = DockStyle.Top;
        this.button6.Text = "button6";
        this.button7.Dock = DockStyle.Top;
        this.button7.Text = "button7";
        this.button8.Dock = DockStyle.Top;
        this.button8.Text = "button8";
        this.button9.Dock = DockStyle.Top;
        this.button9.Text = "button9";
        this.button10.Dock = DockStyle.Top;
        this.button10.Text = "button10";
        this.button11.Dock = DockStyle.Top;
        this.button11.Text = "button11";
        this.button12.Dock = DockStyle.Top;
        this.button12.Text = "button12";
        this.panel8.Dock = DockStyle.Top;
        this.panel9.Dock = DockStyle.Top;
        this.AutoScroll = true;
        this.Controls.AddRange(new Control[] { this.panel9, this.panel8, this.panel7, this.panel6, this.panel5, this.panel4, this.panel3, this.panel2, this.panel1 });
    }
}
