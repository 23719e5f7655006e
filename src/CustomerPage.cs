using System.ComponentModel;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Customer edit dialog that uses the same CustomerRHelper type as RegistrationPage.
/// </summary>
public class CustomerPage : BaseDialog
{
    private CustomerRHelper customerHelper;
    /// <summary>
    /// customerId is zero until something assigns it.
    /// </summary>
    private int customerId;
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
    private KryptonLabel label7;
    private KryptonLabel label8;
    private KryptonTextBox textBox5;
    private KryptonLabel label9;
    private KryptonLabel label10;
    private KryptonLinkLabel linkLabel2;
    private GridCell gridCell1;
    private GridCell gridCell2;
}
