using System.ComponentModel;
using System.Data;
using ComponentFactory.Krypton.Toolkit;

public class ListPickerDialog : BaseDialog
{
    /// <summary>
    /// Rows behind the list box. Null until assigned, as reference fields are.
    /// </summary>
    private DataTable items;
    private IContainer components;
    private KryptonPanel panel1;
    private KryptonLabel label1;
    private KryptonPanel panel2;
    private KryptonListBox listBox1;
    private KryptonButton button1;
    private KryptonButton button2;
}
