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

	private KryptonPanel contentPanel;

	private HtmlLabel analysisHtmlLabel;

	private KryptonBorderEdge topBorder;

	private KryptonBorderEdge bottomBorder;

	private KryptonBorderEdge leftBorder;

	private KryptonBorderEdge rightBorder;

	private KryptonBorderEdge middleBorder;

	private KryptonLabel titleLabel;

	private KryptonPanel bottomPanel;
}
