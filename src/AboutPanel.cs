/*
 * Lays out an about dialog as one auto-sized panel that stacks a title label, a group nesting
 * seven labels, and a lower panel of labels, pictures and a grid cell.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public class AboutPanel : BaseDialog
{
    private IContainer components;
    private KryptonPanel panel1;
    private KryptonLabel label1;
    private KryptonGroup group1;
    private KryptonGroup group2;
    private KryptonLabel label2;
    private KryptonLabel label3;
    private KryptonLabel label4;
    private KryptonLabel label5;
    private KryptonLabel label6;
    private KryptonLabel label7;
    private KryptonLabel label8;
    private KryptonPanel panel2;
    private KryptonLabel label9;
    private KryptonLabel label10;
    private KryptonLabel label11;
    private KryptonLabel label12;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    private GridCell gridCell1;

    public AboutPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Docked children stack in reverse of their AddRange order, so label1 sits above group1, and
    /// panel2 comes last.
    /// </summary>
    private void InitializeComponent()
    {
        this.panel1 = new KryptonPanel();
        this.label1 = new KryptonLabel();
        this.group1 = new KryptonGroup();
        this.group2 = new KryptonGroup();
        this.label2 = new KryptonLabel();
        this.label3 = new KryptonLabel();
        this.label4 = new KryptonLabel();
        this.label5 = new KryptonLabel();
        this.label6 = new KryptonLabel();
        this.label7 = new KryptonLabel();
        this.label8 = new KryptonLabel();
        this.panel2 = new KryptonPanel();
        this.label9 = new KryptonLabel();
        this.label10 = new KryptonLabel();
        this.label11 = new KryptonLabel();
        this.label12 = new KryptonLabel();
        this.pictureBox1 = new PictureBox();
        this.pictureBox2 = new PictureBox();
        this.gridCell1 = new GridCell();
        this.SuspendLayout();
        this.panel1.AutoSize = true;
        this.panel1.Controls.AddRange(new Control[] { this.panel2, this.group1, this.label1 });
        this.panel1.Dock = DockStyle.Top;
        this.label1.Dock = DockStyle.Top;
        this.label1.Text = "label1";
        this.group1.AutoSize = true;
        this.group1.Controls.Add(this.group2);
        this.group1.Dock = DockStyle.Top;
        this.group1.Text = "group1";
        this.group2.AutoSize = true;
        this.group2.Controls.AddRange(new Control[] { this.label8, this.label7, this.label6, this.label5, this.label4, this.label3, this.label2 });
        this.group2.Dock = DockStyle.Top;
        this.group2.Text = "group2";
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
        this.panel2.AutoSize = true;
        this.panel2.Controls.AddRange(new Control[] { this.gridCell1, this.pictureBox2, this.pictureBox1, this.label12, this.label11, this.label10, this.label9 });
        this.panel2.Dock = DockStyle.Top;
        this.label9.Dock = DockStyle.Top;
        this.label9.Text = "label9";
        this.label10.Dock = DockStyle.Top;
        this.label10.Text = "label10";
        this.label11.Dock = DockStyle.Top;
        this.label11.Text = "label11";
        this.label12.Dock = DockStyle.Top;
        this.label12.Text = "label12";
        this.pictureBox1.Dock = DockStyle.Top;
        this.pictureBox2.Dock = DockStyle.Top;
        this.gridCell1.Dock = DockStyle.Top;
        this.gridCell1.Height = 23;
        this.AutoSize = true;
        this.Controls.Add(this.panel1);
        this.ResumeLayout(false);
    }
}
