using System.ComponentModel;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Options dialog for one course, with check boxes, text fields and a course tree.
/// </summary>
public class CourseOptionsPanel : BaseDialog
{
    /// <summary>
    /// Both ids are zero until assigned, as int fields default to zero.
    /// </summary>
    private int courseId;
    private int parentId;
    /// <summary>
    /// isEditing and isLoaded both start false.
    /// </summary>
    private bool isEditing;
    private CourseHelper courseHelper;
    private bool isLoaded;
    private IContainer components;
    private KryptonLabel label1;
    private KryptonCheckBox checkBox1;
    private KryptonCheckBox checkBox2;
    private KryptonCheckBox checkBox3;
    private KryptonCheckBox checkBox4;
    private KryptonLabel label2;
    private KryptonPanel panel1;
    private KryptonTextBox textBox1;
    private KryptonGroup group1;
    private KryptonLabel label3;
    private KryptonTextBox textBox2;
    private KryptonTextBox textBox3;
    private KryptonLabel label4;
    private KryptonLabel label5;
    private ExpandableTreeView treeView1;
    private KryptonLabel label6;
    private KryptonCheckBox checkBox5;
    private KryptonCheckBox checkBox6;
    /// <summary>
    /// These radio buttons exclude each other only while they share one parent container.
    /// </summary>
    private KryptonRadioButton radioButton1;
    private KryptonRadioButton radioButton2;
    private GridCell gridCell1;
    private GridCell gridCell2;
    private GridCell gridCell3;
}
