using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Main course view with a course tree, subject list, image grid, two StyledProgressBars and many
/// link labels.
/// </summary>
public class CoursePanel : UserControl
{
    private CourseHelper courseHelper;
    private DataTable courseTable;
    /// <summary>
    /// Paging state. The ints start at zero, so pageSize must be set before any page arithmetic.
    /// </summary>
    private int pageIndex;
    private int pageSize;
    /// <summary>
    /// Null until assigned, since string fields default to null.
    /// </summary>
    private string filter;
    private bool isLoaded;
    /// <summary>
    /// Mouse flags that, with movingControl, mouseOffset and originalSize, describe a drag or
    /// resize in progress.
    /// </summary>
    private bool isDragging;
    private bool isResizing;
    private Control movingControl;
    private Point mouseOffset;
    private Size originalSize;
    private int totalCount;
    private IContainer components;
    /// <summary>
    /// KryptonCheckSet keeps at most one of its check buttons checked at a time.
    /// </summary>
    private KryptonCheckSet checkSet1;
    private KryptonPanel panel1;
    private KryptonPanel panel2;
    private KryptonPanel panel3;
    private KryptonPanel panel4;
    private KryptonPanel panel5;
    private KryptonLabel label1;
    private KryptonDataGridView dataGridView1;
    private StyledProgressBar progressBar1;
    private KryptonLabel label2;
    private StyledProgressBar progressBar2;
    private KryptonLabel label3;
    private KryptonLabel label4;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    private KryptonPanel panel6;
    private KryptonLabel label5;
    private KryptonLinkLabel linkLabel1;
    private KryptonPanel panel7;
    private KryptonLabel label6;
    private KryptonLinkLabel linkLabel2;
    private KryptonLinkLabel linkLabel3;
    private KryptonLabel label7;
    private ImageList imageList1;
    private ExpandableTreeView treeView1;
    private KryptonPanel panel8;
    /// <summary>
    /// Each KryptonBorderEdge draws one palette-styled line.
    /// </summary>
    private KryptonBorderEdge borderEdge1;
    private KryptonBorderEdge borderEdge2;
    private KryptonBorderEdge borderEdge3;
    private KryptonBorderEdge borderEdge4;
    /// <summary>
    /// A null cell in an image column draws the standard error image unless the column's NullValue
    /// is changed.
    /// </summary>
    private DataGridViewImageColumn imageColumn1;
    private DataGridViewImageColumn imageColumn2;
    private KryptonButton button1;
    private KryptonPanel panel9;
    private KryptonPanel panel10;
    private KryptonBorderEdge borderEdge5;
    private KryptonBorderEdge borderEdge6;
    private KryptonBorderEdge borderEdge7;
    private KryptonBorderEdge borderEdge8;
    private KryptonLabel label8;
    private DataGridViewImageColumn imageColumn3;
    private PictureBox pictureBox3;
    private KryptonPanel panel11;
    private KryptonPanel panel12;
    private KryptonButton button2;
    private KryptonButton button3;
    private KryptonPanel panel13;
    private KryptonButton button4;
    private KryptonButton button5;
    private KryptonLabel label9;
    private SubjectListControl subjectList1;
    private KryptonPanel panel14;
    private KryptonPanel panel15;
    private KryptonLinkLabel linkLabel4;
    private KryptonLinkLabel linkLabel5;
    private KryptonBorderEdge borderEdge9;
    private KryptonBorderEdge borderEdge10;
    private KryptonBorderEdge borderEdge11;
    private KryptonBorderEdge borderEdge12;
    private KryptonLinkLabel linkLabel6;
    private KryptonLinkLabel linkLabel7;
    private KryptonLinkLabel linkLabel8;
    private KryptonLinkLabel linkLabel9;
    private KryptonLinkLabel linkLabel10;
    private KryptonLinkLabel linkLabel11;
    private KryptonLinkLabel linkLabel12;
    private KryptonLinkLabel linkLabel13;
    private KryptonLinkLabel linkLabel14;
    private KryptonLinkLabel linkLabel15;
    private KryptonLinkLabel linkLabel16;
}
