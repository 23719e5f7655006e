/*
 * Builds a login dialog inside one auto-sized panel: a title label, then a group of labels, two
 * text boxes, buttons, a link and pictures, then a second group with two pictures.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public class LoginPanel : BaseDialog
{
    private int loginAttempts;
    private string userName;
    private int userId;
    private IContainer components;
    private KryptonPanel panel1;
    private KryptonLabel label1;
    private KryptonGroup group1;
    private KryptonLabel label2;
    private KryptonLabel label3;
    private KryptonTextBox textBox1;
    private KryptonLabel label4;
    private KryptonButton button1;
    private KryptonLabel label5;
    private PictureBox pictureBox1;
    private KryptonLinkLabel linkLabel1;
    private KryptonTextBox textBox2;
    private KryptonLabel label6;
    private KryptonButton button2;
    private KryptonLabel label7;
    private PictureBox pictureBox2;
    private PictureBox pictureBox3;
    private PictureBox pictureBox4;
    private KryptonLabel label8;
    private KryptonGroup group2;
    private PictureBox pictureBox5;
    private PictureBox pictureBox6;

    public LoginPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Reverse AddRange order puts label2 at the top of group1 and label8 at its bottom; group2,
    /// first in panel1's array, docks below group1.
    /// </summary>
    private void InitializeComponent()
    {
        this.panel1 = new KryptonPanel();
        this.label1 = new KryptonLabel();
        this.group1 = new KryptonGroup();
        this.label2 = new KryptonLabel();
        this.label3 = new KryptonLabel();
        this.textBox1 = new KryptonTextBox();
        this.label4 = new KryptonLabel();
        this.button1 = new KryptonButton();
        this.label5 = new KryptonLabel();
        this.pictureBox1 = new PictureBox();
        this.linkLabel1 = new KryptonLinkLabel();
        this.textBox2 = new KryptonTextBox();
        this.label6 = new KryptonLabel();
        this.button2 = new KryptonButton();
        this.label7 = new KryptonLabel();
        this.pictureBox2 = new PictureBox();
        this.pictureBox3 = new PictureBox();
        this.pictureBox4 = new PictureBox();
        this.label8 = new KryptonLabel();
        this.group2 = new KryptonGroup();
        this.pictureBox5 = new PictureBox();
        this.pictureBox6 = new PictureBox();
        this.SuspendLayout();
        this.panel1.AutoSize = true;
        this.panel1.Controls.AddRange(new Control[] { this.group2, this.group1, this.label1 });
        this.panel1.Dock = DockStyle.Top;
        this.label1.Dock = DockStyle.Top;
        this.label1.Text = "label1";
        this.group1.AutoSize = true;
        this.group1.Controls.AddRange(new Control[] { this.label8, this.pictureBox4, this.pictureBox3, this.pictureBox2, this.label7, this.button2, this.label6, this.textBox2, this.linkLabel1, this.pictureBox1, this.label5, this.button1, this.label4, this.textBox1, this.label3, this.label2 });
        this.group1.Dock = DockStyle.Top;
        this.group1.Text = "group1";
        this.label2.Dock = DockStyle.Top;
        this.label2.Text = "label2";
        this.label3.Dock = DockStyle.Top;
        this.label3.Text = "label3";
        this.textBox1.Dock = DockStyle.Top;
        this.label4.Dock = DockStyle.Top;
        this.label4.Text = "label4";
        this.button1.Dock = DockStyle.Top;
        this.button1.Text = "button1";
        this.label5.Dock = DockStyle.Top;
        this.label5.Text = "label5";
        this.pictureBox1.Dock = DockStyle.Top;
        this.linkLabel1.Dock = DockStyle.Top;
        this.linkLabel1.Text = "linkLabel1";
        this.textBox2.Dock = DockStyle.Top;
        this.label6.Dock = DockStyle.Top;
        this.label6.Text = "label6";
        this.button2.Dock = DockStyle.Top;
        this.button2.Text = "button2";
        this.label7.Dock = DockStyle.Top;
        this.label7.Text = "label7";
        this.pictureBox2.Dock = DockStyle.Top;
        this.pictureBox3.Dock = DockStyle.Top;
        this.pictureBox4.Dock = DockStyle.Top;
        this.label8.Dock = DockStyle.Top;
        this.label8.Text = "label8";
        this.group2.AutoSize = true;
        this.group2.Controls.AddRange(new Control[] { this.pictureBox6, this.pictureBox5 });
        this.group2.Dock = DockStyle.Top;
        this.group2.Text = "group2";
        this.pictureBox5.Dock = DockStyle.Top;
        this.pictureBox6.Dock = DockStyle.Top;
        this.AutoSize = true;
        this.Controls.Add(this.panel1);
        this.ResumeLayout(false);
    }
}
