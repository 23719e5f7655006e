/*
 * Scrollable view for one subject, stacked top to bottom: a title and top border, a panel of
 * twelve grid cells, the question and analysis HTML labels split by a border, an option label,
 * combo box and score label, then three more border strips. AutoScroll adds scroll bars when this
 * stack is taller than the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CL.BLLClient;
using CL.Entity;
using ComponentFactory.Krypton.Toolkit;
using HtmlRenderer;

public class SubjectQuestionView : UserControl
{
	private CourseHelper courseHelper;

	/// <summary>
	/// Holds twelve 23-pixel cells docked cell1 to cell12 from the top, so with AutoSize it grows
	/// to fit 12 × 23 = 276 pixels of cells.
	/// </summary>
	private SubjectShowPanel showPanel;

	private int subjectId;

	private int subjectIndex;

	/// <summary>
	/// decimal keeps fractional scores exact: 0.1 plus 0.2 gives exactly 0.3, which double does
	/// not.
	/// </summary>
	private decimal score;

	private string subjectCode;

	private string subjectName;

	private string answerText;

	private string correctAnswer;

	private int optionCount;

	private string questionText;

	private string analysisText;

	private bool isAnswered;

	private bool isMarked;

	private string userAnswer;

	private string resultText;

	private int displayMode;

	private bool showAnswer;

	private bool showAnalysis;

	private bool isReadOnly;

	private string imagePath;

	private bool isLoaded;

	private bool isChanged;

	private SubjectShowTime showTime;

	private Color highlightColor;

	private List<Control> optionControls;

	private SubjectType subjectType;

	private bool isInitializing;

	/// <summary>
	/// Event backing delegates stay null until a handler is attached, so check for null before
	/// raising them.
	/// </summary>
	private EventHandler answerChanged;

	private EventHandler markChanged;

	private EventHandler previousRequested;

	private EventHandler nextRequested;

	private GridCell cell1;

	private GridCell cell2;

	private GridCell cell3;

	private GridCell cell4;

	private GridCell cell5;

	private GridCell cell6;

	private GridCell cell7;

	private GridCell cell8;

	private GridCell cell9;

	private GridCell cell10;

	private GridCell cell11;

	private KryptonComboBox optionComboBox;

	private KryptonLabel optionLabel;

	private KryptonLabel scoreLabel;

	private GridCell cell12;

	/// <summary>
	/// Designer-owned container; components added to it are disposed with this control.
	/// </summary>
	private IContainer components;

	/// <summary>
	/// HtmlLabel renders its text as HTML, so markup in the content is interpreted, not shown as
	/// typed.
	/// </summary>
	private HtmlLabel questionHtmlLabel;

	/// <summary>
	/// From the top: the question HTML, the middle border, then the analysis HTML.
	/// </summary>
	private KryptonPanel contentPanel;

	private HtmlLabel analysisHtmlLabel;

	private KryptonBorderEdge topBorder;

	private KryptonBorderEdge bottomBorder;

	private KryptonBorderEdge leftBorder;

	private KryptonBorderEdge rightBorder;

	private KryptonBorderEdge middleBorder;

	private KryptonLabel titleLabel;

	/// <summary>
	/// From the top: optionLabel, optionComboBox, then scoreLabel.
	/// </summary>
	private KryptonPanel bottomPanel;

	public SubjectQuestionView()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Every child docks to the top in reverse of its AddRange order. That puts titleLabel first,
	/// then topBorder, showPanel, contentPanel and bottomPanel, followed by the left, right and
	/// bottom border strips.
	/// </summary>
	private void InitializeComponent()
	{
		this.showPanel = new SubjectShowPanel();
		this.cell1 = new GridCell();
		this.cell2 = new GridCell();
		this.cell3 = new GridCell();
		this.cell4 = new GridCell();
		this.cell5 = new GridCell();
		this.cell6 = new GridCell();
		this.cell7 = new GridCell();
		this.cell8 = new GridCell();
		this.cell9 = new GridCell();
		this.cell10 = new GridCell();
		this.cell11 = new GridCell();
		this.optionComboBox = new KryptonComboBox();
		this.optionLabel = new KryptonLabel();
		this.scoreLabel = new KryptonLabel();
		this.cell12 = new GridCell();
		this.questionHtmlLabel = new HtmlLabel();
		this.contentPanel = new KryptonPanel();
		this.analysisHtmlLabel = new HtmlLabel();
		this.topBorder = new KryptonBorderEdge();
		this.bottomBorder = new KryptonBorderEdge();
		this.leftBorder = new KryptonBorderEdge();
		this.rightBorder = new KryptonBorderEdge();
		this.middleBorder = new KryptonBorderEdge();
		this.titleLabel = new KryptonLabel();
		this.bottomPanel = new KryptonPanel();
		this.showPanel.AutoSize = true;
		this.showPanel.Controls.AddRange(new Control[] { this.cell12, this.cell11, this.cell10, this.cell9, this.cell8, this.cell7, this.cell6, this.cell5, this.cell4, this.cell3, this.cell2, this.cell1 });
		this.showPanel.Dock = DockStyle.Top;
		this.cell1.Dock = DockStyle.Top;
		this.cell1.Height = 23;
		this.cell2.Dock = DockStyle.Top;
		this.cell2.Height = 23;
		this.cell3.Dock = DockStyle.Top;
		this.cell3.Height = 23;
		this.cell4.Dock = DockStyle.Top;
		this.cell4.Height = 23;
		this.cell5.Dock = DockStyle.Top;
		this.cell5.Height = 23;
		this.cell6.Dock = DockStyle.Top;
		this.cell6.Height = 23;
		this.cell7.Dock = DockStyle.Top;
		this.cell7.Height = 23;
		this.cell8.Dock = DockStyle.Top;
		this.cell8.Height = 23;
		this.cell9.Dock = DockStyle.Top;
		this.cell9.Height = 23;
		this.cell10.Dock = DockStyle.Top;
		this.cell10.Height = 23;
		this.cell11.Dock = DockStyle.Top;
		this.cell11.Height = 23;
		this.optionComboBox.Dock = DockStyle.Top;
		this.optionLabel.Dock = DockStyle.Top;
		this.optionLabel.Text = "optionLabel";
		this.scoreLabel.Dock = DockStyle.Top;
		this.scoreLabel.Text = "scoreLabel";
		this.cell12.Dock = DockStyle.Top;
		this.cell12.Height = 23;
		this.questionHtmlLabel.Dock = DockStyle.Top;
		this.questionHtmlLabel.Text = "questionHtmlLabel";
		this.contentPanel.AutoSize = true;
		this.contentPanel.Controls.AddRange(new Control[] { this.analysisHtmlLabel, this.middleBorder, this.questionHtmlLabel });
		this.contentPanel.Dock = DockStyle.Top;
		this.analysisHtmlLabel.Dock = DockStyle.Top;
		this.analysisHtmlLabel.Text = "analysisHtmlLabel";
		this.topBorder.Dock = DockStyle.Top;
		this.bottomBorder.Dock = DockStyle.Top;
		this.leftBorder.Dock = DockStyle.Top;
		this.rightBorder.Dock = DockStyle.Top;
		this.middleBorder.Dock = DockStyle.Top;
		this.titleLabel.Dock = DockStyle.Top;
		this.titleLabel.Text = "titleLabel";
		this.bottomPanel.Controls.AddRange(new Control[] { this.scoreLabel, this.optionComboBox, this.optionLabel });
		this.bottomPanel.Dock = DockStyle.Top;
		this.AutoScroll = true;
		this.Controls.AddRange(new Control[] { this.bottomBorder, this.rightBorder, this.leftBorder, this.bottomPanel, this.contentPanel, this.showPanel, this.topBorder, this.titleLabel });
	}
}
