using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;

public class NumericPromptDialog : BaseDialog
{
    /// <summary>
    /// Held as an int, while the up-down control works in decimal values.
    /// </summary>
    private int value;
    private IContainer components;
    private KryptonButton button1;
    private KryptonLabel label1;
    private KryptonPanel panel1;
    private KryptonButton button2;
    private KryptonNumericUpDown numericUpDown1;
}
