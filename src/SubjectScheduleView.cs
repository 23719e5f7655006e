/*
 * Scrollable schedule view built by InitializeComponent, stacked top to bottom. A subject tree
 * fills leftPanel, and rightPanel stacks the subject list, a question area, a status row and
 * twelve action buttons. Two radio groups and a hint label follow. All panels dock to the top, so
 * each Controls collection's order sets vertical order, with the last-added control on top.
 */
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

	/// <summary>
	/// From the top: title label, question label, answer text box, answer grid, then the mark check
	/// box.
	/// </summary>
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

	/// <summary>
	/// Twelve buttons added in reverse, so actionButton1 docks topmost and actionButton12 lowest.
	/// AutoSize lets the panel grow to fit them.
	/// </summary>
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

	public SubjectScheduleView()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The base call disposes the child controls. treeImages is a component rather than a control,
	/// so it is released through components. The null check covers a failure before the container
	/// was created, and disposing false skips managed objects.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing) components?.Dispose();
		base.Dispose(disposing);
	}

	/// <summary>
	/// components comes first because the ImageList constructor registers treeImages in it.
	/// Children are listed last-to-dock-first, so leftPanel ends on top and hintLabel at the
	/// bottom.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		this.leftPanel = new KryptonPanel();
		this.subjectTree = new ExpandableTreeView();
		this.rightPanel = new KryptonPanel();
		this.listPanel = new KryptonPanel();
		this.subjectList = new SubjectListControl();
		this.treeImages = new ImageList(this.components);
		this.topPanel = new KryptonPanel();
		this.detailPanel = new KryptonPanel();
		this.questionPanel = new KryptonPanel();
		this.questionTitleLabel = new KryptonLabel();
		this.questionLabel = new KryptonLabel();
		this.answerTextBox = new KryptonRichTextBox();
		this.answerGrid = new KryptonDataGridView();
		this.markCheckBox = new KryptonCheckBox();
		this.statusPanel = new KryptonPanel();
		this.statusLabel = new KryptonLabel();
		this.detailLink = new KryptonLinkLabel();
		this.timeLabel = new KryptonLabel();
		this.buttonPanel = new KryptonPanel();
		this.actionButton1 = new KryptonButton();
		this.actionButton2 = new KryptonButton();
		this.actionButton3 = new KryptonButton();
		this.actionButton4 = new KryptonButton();
		this.actionButton5 = new KryptonButton();
		this.actionButton6 = new KryptonButton();
		this.actionButton7 = new KryptonButton();
		this.actionButton8 = new KryptonButton();
		this.actionButton9 = new KryptonButton();
		this.actionButton10 = new KryptonButton();
		this.actionButton11 = new KryptonButton();
		this.actionButton12 = new KryptonButton();
		this.optionPanel1 = new KryptonPanel();
		this.optionRadio1 = new RadioButton();
		this.optionRadio2 = new RadioButton();
		this.optionPanel2 = new KryptonPanel();
		this.choiceRadio1 = new RadioButton();
		this.choiceRadio2 = new RadioButton();
		this.choiceRadio3 = new RadioButton();
		this.choiceRadio4 = new RadioButton();
		this.hintLabel = new KryptonLabel();
		this.leftPanel.Controls.Add(this.subjectTree);
		this.leftPanel.Dock = DockStyle.Top;
		this.subjectTree.Dock = DockStyle.Fill;
		this.rightPanel.AutoSize = true;
		this.rightPanel.Controls.AddRange(new Control[] { this.buttonPanel, this.topPanel, this.listPanel });
		this.rightPanel.Dock = DockStyle.Top;
		this.listPanel.Controls.Add(this.subjectList);
		this.listPanel.Dock = DockStyle.Top;
		this.subjectList.Dock = DockStyle.Fill;
		this.topPanel.AutoSize = true;
		this.topPanel.Controls.Add(this.detailPanel);
		this.topPanel.Dock = DockStyle.Top;
		this.detailPanel.AutoSize = true;
		this.detailPanel.Controls.AddRange(new Control[] { this.statusPanel, this.questionPanel });
		this.detailPanel.Dock = DockStyle.Top;
		this.questionPanel.AutoSize = true;
		this.questionPanel.Controls.AddRange(new Control[] { this.markCheckBox, this.answerGrid, this.answerTextBox, this.questionLabel, this.questionTitleLabel });
		this.questionPanel.Dock = DockStyle.Top;
		this.questionTitleLabel.Dock = DockStyle.Top;
		this.questionTitleLabel.Text = "questionTitleLabel";
		this.questionLabel.Dock = DockStyle.Top;
		this.questionLabel.Text = "questionLabel";
		this.answerTextBox.Dock = DockStyle.Top;
		this.answerGrid.Dock = DockStyle.Top;
		this.markCheckBox.Dock = DockStyle.Top;
		this.markCheckBox.Text = "markCheckBox";
		this.statusPanel.Controls.AddRange(new Control[] { this.timeLabel, this.detailLink, this.statusLabel });
		this.statusPanel.Dock = DockStyle.Top;
		this.statusLabel.Dock = DockStyle.Top;
		this.statusLabel.Text = "statusLabel";
		this.detailLink.Dock = DockStyle.Top;
		this.detailLink.Text = "detailLink";
		this.timeLabel.Dock = DockStyle.Top;
		this.timeLabel.Text = "timeLabel";
		this.buttonPanel.AutoSize = true;
		this.buttonPanel.Controls.AddRange(new Control[] { this.actionButton12, this.actionButton11, this.actionButton10, this.actionButton9, this.actionButton8, this.actionButton7, this.actionButton6, this.actionButton5, this.actionButton4, this.actionButton3, this.actionButton2, this.actionButton1 });
		this.buttonPanel.Dock = DockStyle.Top;
		this.actionButton1.Dock = DockStyle.Top;
		this.actionButton1.Text = "actionButton1";
		this.actionButton2.Dock = DockStyle.Top;
		this.actionButton2.Text = "actionButton2";
		this.actionButton3.Dock = DockStyle.Top;
		this.actionButton3.Text = "actionButton3";
		this.actionButton4.Dock = DockStyle.Top;
		this.actionButton4.Text = "actionButton4";
		this.actionButton5.Dock = DockStyle.Top;
		this.actionButton5.Text = "actionButton5";
		this.actionButton6.Dock = DockStyle.Top;
		this.actionButton6.Text = "actionButton6";
		this.actionButton7.Dock = DockStyle.Top;
		this.actionButton7.Text = "actionButton7";
		this.actionButton8.Dock = DockStyle.Top;
		this.actionButton8.Text = "actionButton8";
		this.actionButton9.Dock = DockStyle.Top;
		this.actionButton9.Text = "actionButton9";
		this.actionButton10.Dock = DockStyle.Top;
		this.actionButton10.Text = "actionButton10";
		this.actionButton11.Dock = DockStyle.Top;
		this.actionButton11.Text = "actionButton11";
		this.actionButton12.Dock = DockStyle.Top;
		this.actionButton12.Text = "actionButton12";
		this.optionPanel1.Controls.AddRange(new Control[] { this.optionRadio2, this.optionRadio1 });
		this.optionPanel1.Dock = DockStyle.Top;
		this.optionRadio1.Dock = DockStyle.Top;
		this.optionRadio1.Text = "optionRadio1";
		this.optionRadio2.Dock = DockStyle.Top;
		this.optionRadio2.Text = "optionRadio2";
		this.optionPanel2.Controls.AddRange(new Control[] { this.choiceRadio4, this.choiceRadio3, this.choiceRadio2, this.choiceRadio1 });
		this.optionPanel2.Dock = DockStyle.Top;
		this.choiceRadio1.Dock = DockStyle.Top;
		this.choiceRadio1.Text = "choiceRadio1";
		this.choiceRadio2.Dock = DockStyle.Top;
		this.choiceRadio2.Text = "choiceRadio2";
		this.choiceRadio3.Dock = DockStyle.Top;
		this.choiceRadio3.Text = "choiceRadio3";
		this.choiceRadio4.Dock = DockStyle.Top;
		this.choiceRadio4.Text = "choiceRadio4";
		this.hintLabel.Dock = DockStyle.Top;
		this.hintLabel.Text = "hintLabel";
		this.AutoScroll = true;
		this.Controls.AddRange(new Control[] { this.hintLabel, this.optionPanel2, this.optionPanel1, this.rightPanel, this.leftPanel });
	}
}
