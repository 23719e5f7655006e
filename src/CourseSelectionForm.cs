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
}
