/*
 * Lays out a course options dialog: four check boxes and a label sit above an auto-sized panel,
 * which holds a text box and a group of fields, a tree view, options and three grid cells.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

public class CourseOptionsPanel : BaseDialog
{
    private int courseId;
    private int parentId;
    private bool isEditing;
    private CourseHelper courseHelper;
    private bool isLoaded;
    private IContainer components;
    private KryptonLabel label1;
    private KryptonCheckBox checkBox1;
    private KryptonCheckBox checkBox2;
    private KryptonCheckBox checkBox3;
    private KryptonCheckBox checkBox4;
    private KryptonLabel label2;
    private KryptonPanel panel1;
    private KryptonTextBox textBox1;
    private KryptonGroup group1;
    private KryptonLabel label3;
    private KryptonTextBox textBox2;
    private KryptonTextBox textBox3;
    private KryptonLabel label4;
    private KryptonLabel label5;
    private ExpandableTreeView treeView1;
    private KryptonLabel label6;
    private KryptonCheckBox checkBox5;
    private KryptonCheckBox checkBox6;
    private KryptonRadioButton radioButton1;
    private KryptonRadioButton radioButton2;
    private GridCell gridCell1;
    private GridCell gridCell2;
    private GridCell gridCell3;

    public CourseOptionsPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Docking follows reverse AddRange order, so label1 is topmost and panel1 lowest; inside
    /// group1, label3 leads and gridCell3 closes, and each grid cell is 23 pixels tall.
    /// </summary>
    private void InitializeComponent()
    {
        this.label1 = new KryptonLabel();
        this.checkBox1 = new KryptonCheckBox();
        this.checkBox2 = new KryptonCheckBox();
        this.checkBox3 = new KryptonCheckBox();
        this.checkBox4 = new KryptonCheckBox();
        this.label2 = new KryptonLabel();
        this.panel1 = new KryptonPanel();
        this.textBox1 = new KryptonTextBox();
        this.group1 = new KryptonGroup();
        this.label3 = new KryptonLabel();
        this.textBox2 = new KryptonTextBox();
        this.textBox3 = new KryptonTextBox();
        this.label4 = new KryptonLabel();
        this.label5 = new KryptonLabel();
        this.treeView1 = new ExpandableTreeView();
        this.label6 = new KryptonLabel();
        this.checkBox5 = new KryptonCheckBox();
        this.checkBox6 = new KryptonCheckBox();
        this.radioButton1 = new KryptonRadioButton();
        this.radioButton2 = new KryptonRadioButton();
        this.gridCell1 = new GridCell();
        this.gridCell2 = new GridCell();
        this.gridCell3 = new GridCell();
        this.SuspendLayout();
        this.label1.Dock = DockStyle.Top;
        this.label1.Text = "label1";
        this.checkBox1.Dock = DockStyle.Top;
        this.checkBox1.Text = "checkBox1";
        this.checkBox2.Dock = DockStyle.Top;
        this.checkBox2.Text = "checkBox2";
        this.checkBox3.Dock = DockStyle.Top;
        this.checkBox3.Text = "checkBox3";
        this.checkBox4.Dock = DockStyle.Top;
        this.checkBox4.Text = "checkBox4";
        this.label2.Dock = DockStyle.Top;
        this.label2.Text = "label2";
        this.panel1.AutoSize = true;
        this.panel1.Controls.AddRange(new Control[] { this.group1, this.textBox1 });
        this.panel1.Dock = DockStyle.Top;
        this.textBox1.Dock = DockStyle.Top;
        this.group1.AutoSize = true;
        this.group1.Controls.AddRange(new Control[] { this.gridCell3, this.gridCell2, this.gridCell1, this.radioButton2, this.radioButton1, this.checkBox6, this.checkBox5, this.label6, this.treeView1, this.label5, this.label4, this.textBox3, this.textBox2, this.label3 });
        this.group1.Dock = DockStyle.Top;
        this.group1.Text = "group1";
        this.label3.Dock = DockStyle.Top;
        this.label3.Text = "label3";
        this.textBox2.Dock = DockStyle.Top;
        this.textBox3.Dock = DockStyle.Top;
        this.label4.Dock = DockStyle.Top;
        this.label4.Text = "label4";
        this.label5.Dock = DockStyle.Top;
        this.label5.Text = "label5";
        this.treeView1.Dock = DockStyle.Top;
        this.label6.Dock = DockStyle.Top;
        this.label6.Text = "label6";
        this.checkBox5.Dock = DockStyle.Top;
        this.checkBox5.Text = "checkBox5";
        this.checkBox6.Dock = DockStyle.Top;
        this.checkBox6.Text = "checkBox6";
        this.radioButton1.Dock = DockStyle.Top;
        this.radioButton1.Text = "radioButton1";
        this.radioButton2.Dock = DockStyle.Top;
        this.radioButton2.Text = "radioButton2";
        this.gridCell1.Dock = DockStyle.Top;
        this.gridCell1.Height = 23;
        this.gridCell2.Dock = DockStyle.Top;
        this.gridCell2.Height = 23;
        this.gridCell3.Dock = DockStyle.Top;
        this.gridCell3.Height = 23;
        this.AutoSize = true;
        this.Controls.AddRange(new Control[] { this.panel1, this.label2, this.checkBox4, this.checkBox3, this.checkBox2, this.checkBox1, this.label1 });
        this.ResumeLayout(false);
    }
}
