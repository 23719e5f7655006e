using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Display-only dialog of labels, groups and images. It keeps no fields beyond its controls.
/// </summary>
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
}
