/*
 * Prompt dialog with a label, a numeric up-down and two buttons.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public class NumericPromptDialog : BaseDialog
{
    private int value;
    private IContainer components;
    private KryptonButton button1;
    private KryptonLabel label1;
    private KryptonPanel panel1;
    private KryptonButton button2;
    private KryptonNumericUpDown numericUpDown1;

    public NumericPromptDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Reverse AddRange order docks button1 topmost, then label1, then panel1, inside which button2
    /// sits above numericUpDown1.
    /// </summary>
    private void InitializeComponent()
    {
        this.button1 = new KryptonButton();
        this.label1 = new KryptonLabel();
        this.panel1 = new KryptonPanel();
        this.button2 = new KryptonButton();
        this.numericUpDown1 = new KryptonNumericUpDown();
        this.SuspendLayout();
        this.button1.Dock = DockStyle.Top;
        this.button1.Text = "button1";
        this.label1.Dock = DockStyle.Top;
        this.label1.Text = "label1";
        this.panel1.Controls.AddRange(new Control[] { this.numericUpDown1, this.button2 });
        this.panel1.Dock = DockStyle.Top;
        this.button2.Dock = DockStyle.Top;
        this.button2.Text = "button2";
        this.numericUpDown1.Dock = DockStyle.Top;
        this.Controls.AddRange(new Control[] { this.panel1, this.label1, this.button1 });
        this.ResumeLayout(false);
    }
}
