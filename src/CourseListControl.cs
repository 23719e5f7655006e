using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Course browser combining a tree, a subject list, a course grid and twelve buttons.
/// </summary>
public class CourseListControl : UserControl
{
    private CourseHelper courseHelper;
    private DataTable courseTable;
    /// <summary>
    /// Paging state. These ints start at zero, so pageSize must be set before any page arithmetic.
    /// </summary>
    private int pageIndex;
    private int pageSize;
    private int totalCount;
    /// <summary>
    /// Null until assigned, since string fields default to null.
    /// </summary>
    private string filter;
    /// <summary>
    /// Mouse move state: the control being moved, the pointer offset inside it and its size
    /// beforehand.
    /// </summary>
    private Control movingControl;
    private Point mouseOffset;
    private Size originalSize;
    private IContainer components;
    private KryptonPanel panel1;
    private ExpandableTreeView treeView1;
    private KryptonPanel panel2;
    private KryptonPanel panel3;
    private SubjectListControl subjectList1;
    private ImageList imageList1;
    private KryptonPanel panel4;
    private KryptonPanel panel5;
    private KryptonPanel panel6;
    private KryptonLabel label1;
    private KryptonLabel label2;
    private KryptonDataGridView dataGridView1;
    private KryptonCheckBox checkBox1;
    private KryptonLabel label3;
    private KryptonPanel panel7;
    private KryptonButton button1;
    private KryptonButton button2;
    private KryptonButton button3;
    private KryptonButton button4;
    private KryptonButton button5;
    private KryptonButton button6;
    private KryptonButton button7;
    private KryptonButton button8;
    private KryptonButton button9;
    private KryptonButton button10;
    private KryptonButton button11;
    private KryptonButton button12;
    private KryptonPanel panel8;
    private KryptonPanel panel9;
}
