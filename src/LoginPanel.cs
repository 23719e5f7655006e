using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Login dialog. loginAttempts starts at zero with each new instance.
/// </summary>
public class LoginPanel : BaseDialog
{
    private int loginAttempts;
    private string userName;
    /// <summary>
    /// userId is zero and userName is null until something assigns them.
    /// </summary>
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
}
