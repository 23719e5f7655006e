using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

public class SubjectScheduleView : UserControl
{
	private CourseHelper courseHelper;

	private DataTable subjectTable;

	private int currentIndex;

	private int subjectCount;

	private int pageIndex;

	private int pageSize;

	private Control selectedControl;

	/// <summary>
	/// Where a drag started, kept so each later position can be measured against it.
	/// </summary>
	private Point dragOrigin;

	private Size dragSize;

	private IContainer components;

	private KryptonPanel leftPanel;

	private ExpandableTreeView subjectTree;

	private KryptonPanel rightPanel;

	private KryptonPanel listPanel;

	private SubjectListControl subjectList;

	/// <summary>
	/// Tree node icons refer to these images by index, so reordering the list changes which icon
	/// each node shows.
	/// </summary>
	private ImageList treeImages;

	private KryptonPanel topPanel;

	private KryptonPanel detailPanel;

	private KryptonPanel questionPanel;

	private KryptonLabel questionTitleLabel;

	private KryptonLabel questionLabel;

	private KryptonRichTextBox answerTextBox;

	private KryptonDataGridView answerGrid;

	private KryptonCheckBox markCheckBox;

	private KryptonPanel statusPanel;

	private KryptonLabel statusLabel;

	private KryptonLinkLabel detailLink;

	private KryptonLabel timeLabel;

	private KryptonPanel buttonPanel;

	private KryptonButton actionButton1;

	private KryptonButton actionButton2;

	private KryptonButton actionButton3;

	private KryptonButton actionButton4;

	private KryptonButton actionButton5;

	private KryptonButton actionButton6;

	private KryptonButton actionButton7;

	private KryptonButton actionButton8;

	private KryptonButton actionButton9;

	private KryptonButton actionButton10;

	private KryptonButton actionButton11;

	private KryptonButton actionButton12;

	/// <summary>
	/// Radio buttons clear each other only within one parent control, so this two-option set and
	/// the four-choice set need separate panels to act as independent groups.
	/// </summary>
	private KryptonPanel optionPanel1;

	private RadioButton optionRadio1;

	private RadioButton optionRadio2;

	private KryptonPanel optionPanel2;

	private RadioButton choiceRadio1;

	private RadioButton choiceRadio2;

	private RadioButton choiceRadio3;

	private RadioButton choiceRadio4;

	private KryptonLabel hintLabel;
}
