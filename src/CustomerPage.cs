/*
 * Lays out a customer details dialog as a single column of radio buttons, labels, text boxes, link
 * labels and two grid cells, all docked to its top.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

public class CustomerPage : BaseDialog
{
    private CustomerRHelper customerHelper;
    private int customerId;
    private IContainer components;
    private KryptonRadioButton radioButton1;
    private KryptonRadioButton radioButton2;
    private KryptonLabel label1;
    private KryptonTextBox textBox1;
    private KryptonTextBox textBox2;
    private KryptonLabel label2;
    private KryptonTextBox textBox3;
    private KryptonLabel label3;
    private KryptonTextBox textBox4;
    private KryptonLabel label4;
    private KryptonLabel label5;
    private KryptonLabel label6;
    private KryptonLinkLabel linkLabel1;
    private KryptonLabel label7;
    private KryptonLabel label8;
    private KryptonTextBox textBox5;
    private KryptonLabel label9;
    private KryptonLabel label10;
    private KryptonLinkLabel linkLabel2;
    private GridCell gridCell1;
    private GridCell gridCell2;

    public CustomerPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The array lists controls bottom-up: radioButton1, last in it, docks at the very top and
    /// gridCell2 at the bottom, and each grid cell is fixed at 23 pixels high.
    /// </summary>
    private void InitializeComponent()
    {
        this.radioButton1 = new KryptonRadioButton();
        this.radioButton2 = new KryptonRadioButton();
        this.label1 = new KryptonLabel();
        this.textBox1 = new KryptonTextBox();
        this.textBox2 = new KryptonTextBox();
        this.label2 = new KryptonLabel();
        this.textBox3 = new KryptonTextBox();
        this.label3 = new KryptonLabel();
        this.textBox4 = new KryptonTextBox();
        this.label4 = new KryptonLabel();
        this.label5 = new KryptonLabel();
        this.label6 = new KryptonLabel();
        this.linkLabel1 = new KryptonLinkLabel();
        this.label7 = new KryptonLabel();
        this.label8 = new KryptonLabel();
        this.textBox5 = new KryptonTextBox();
        this.label9 = new KryptonLabel();
        this.label10 = new KryptonLabel();
        this.linkLabel2 = new KryptonLinkLabel();
        this.gridCell1 = new GridCell();
        this.gridCell2 = new GridCell();
        this.SuspendLayout();
        this.radioButton1.Dock = DockStyle.Top;
        this.radioButton1.Text = "radioButton1";
        this.radioButton2.Dock = DockStyle.Top;
        this.radioButton2.Text = "radioButton2";
        this.label1.Dock = DockStyle.Top;
        this.label1.Text = "label1";
        this.textBox1.Dock = DockStyle.Top;
        this.textBox2.Dock = DockStyle.Top;
        this.label2.Dock = DockStyle.Top;
        this.label2.Text = "label2";
        this.textBox3.Dock = DockStyle.Top;
        this.label3.Dock = DockStyle.Top;
        this.label3.Text = "label3";
        this.textBox4.Dock = DockStyle.Top;
        this.label4.Dock = DockStyle.Top;
        this.label4.Text = "label4";
        this.label5.Dock = DockStyle.Top;
        this.label5.Text = "label5";
        this.label6.Dock = DockStyle.Top;
        this.label6.Text = "label6";
        this.linkLabel1.Dock = DockStyle.Top;
        this.linkLabel1.Text = "linkLabel1";
        this.label7.Dock = DockStyle.Top;
        this.label7.Text = "label7";
        this.label8.Dock = DockStyle.Top;
        this.label8.Text = "label8";
        this.textBox5.Dock = DockStyle.Top;
        this.label9.Dock = DockStyle.Top;
        this.label9.Text = "label9";
        this.label10.Dock = DockStyle.Top;
        this.label10.Text = "label10";
        this.linkLabel2.Dock = DockStyle.Top;
        this.linkLabel2.Text = "linkLabel2";
        this.gridCell1.Dock = DockStyle.Top;
        this.gridCell1.Height = 23;
        this.gridCell2.Dock = DockStyle.Top;
        this.gridCell2.Height = 23;
        this.AutoSize = true;
        this.Controls.AddRange(new Control[] { this.gridCell2, this.gridCell1, this.linkLabel2, this.label10, this.label9, this.textBox5, this.label8, this.label7, this.linkLabel1, this.label6, this.label5, this.label4, this.textBox4, this.label3, this.textBox3, this.label2, this.textBox2, this.textBox1, this.label1, this.radioButton2, this.radioButton1 });
        this.ResumeLayout(false);
    }
}
