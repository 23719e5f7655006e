/*
 * Dialog offering a list box with two buttons below a header label.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public class ListPickerDialog : BaseDialog
{
    private DataTable items;
    private IContainer components;
    private KryptonPanel panel1;
    private KryptonLabel label1;
    private KryptonPanel panel2;
    private KryptonListBox listBox1;
    private KryptonButton button1;
    private KryptonButton button2;

    public ListPickerDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// panel2 grows to fit listBox1, button1 and button2, stacked in that order; panel1 keeps its
    /// default height.
    /// </summary>
    private void InitializeComponent()
    {
        this.panel1 = new KryptonPanel();
        this.label1 = new KryptonLabel();
        this.panel2 = new KryptonPanel();
        this.listBox1 = new KryptonListBox();
        this.button1 = new KryptonButton();
        this.button2 = new KryptonButton();
        this.SuspendLayout();
        this.panel1.Controls.Add(this.label1);
        this.panel1.Dock = DockStyle.Top;
        this.label1.Dock = DockStyle.Top;
        this.label1.Text = "label1";
        this.panel2.AutoSize = true;
        this.panel2.Controls.AddRange(new Control[] { this.button2, this.button1, this.listBox1 });
        this.panel2.Dock = DockStyle.Top;
        this.listBox1.Dock = DockStyle.Top;
        this.button1.Dock = DockStyle.Top;
        this.button1.Text = "button1";
        this.button2.Dock = DockStyle.Top;
        this.button2.Text = "button2";
        this.Controls.AddRange(new Control[] { this.panel2, this.panel1 });
        this.ResumeLayout(false);
    }
}
