using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;

/// <summary>
/// Registration dialog where seven text boxes and two radio buttons collect the entry.
/// </summary>
public class RegistrationPage : BaseDialog
{
    private CustomerRHelper customerHelper;
    private IContainer components;
    /// <summary>
    /// The two radio buttons exclude each other only while they share one parent container.
    /// </summary>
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
    private KryptonPanel panel1;
    private KryptonPanel panel2;
    private KryptonTextBox textBox5;
    private KryptonLabel label7;
    private KryptonLabel label8;
    private KryptonTextBox textBox6;
    private KryptonLabel label9;
    private KryptonLinkLabel linkLabel2;
    private KryptonTextBox textBox7;
    private KryptonLabel label10;
    private GridCell gridCell1;
    private GridCell gridCell2;
}
