using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Dialog on BaseDialog holding two Krypton radio buttons, a title label, an answer text box, two
/// grid cells, a course helper and an int selectedIndex.
/// </summary>
public class CourseSelectionForm : BaseDialog
{
    private CL.BLLClient.CourseHelper courseHelper;

    private ComponentFactory.Krypton.Toolkit.KryptonTextBox answerTextBox;

    private GridCell optionCell;

    private int selectedIndex;

    private GridCell titleCell;

    private System.ComponentModel.IContainer components;

    private ComponentFactory.Krypton.Toolkit.KryptonRadioButton firstRadioButton;

    private ComponentFactory.Krypton.Toolkit.KryptonRadioButton secondRadioButton;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel titleLabel;

    public CourseSelectionForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.answerTextBox = new KryptonTextBox();
        this.optionCell = new GridCell();
        this.titleCell = new GridCell();
        this.firstRadioButton = new KryptonRadioButton();
        this.secondRadioButton = new KryptonRadioButton();
        this.titleLabel = new KryptonLabel();
        this.SuspendLayout();
        this.answerTextBox.Dock = DockStyle.Top;
        this.optionCell.Dock = DockStyle.Top;
        this.optionCell.Height = 23;
        this.titleCell.Dock = DockStyle.Top;
        this.titleCell.Height = 23;
        this.firstRadioButton.Dock = DockStyle.Top;
        this.firstRadioButton.Text = "firstRadioButton";
        this.secondRadioButton.Dock = DockStyle.Top;
        this.secondRadioButton.Text = "secondRadioButton";
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Text = "titleLabel";
        this.Controls.AddRange(new Control[] { this.optionCell, this.answerTextBox, this.secondRadioButton, this.firstRadioButton, this.titleCell, this.titleLabel });
        this.ResumeLayout(false);
    }
}
