/*
 * Declares fields for a course summary, such as ids, text, images, flags and counts, and lays out
 * six top-docked Krypton action buttons when constructed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CL.BLLClient;
using CL.Entity;
using ComponentFactory.Krypton.Toolkit;

public class CourseSummaryView : UserControl
{
	private CourseHelper courseHelper;

	private int courseId;

	private int subjectCount;

	private string courseName;

	private string courseCode;

	private string description;

	private int status;

	private string imageUrl;

	/// <summary>
	/// Image objects hold native GDI+ handles until they are disposed.
	/// </summary>
	private Image normalImage;

	private Image hoverImage;

	private bool isSelected;

	private bool isFinished;

	private bool isLocked;

	private bool isLoaded;

	private int totalCount;

	private int doneCount;

	private string remark;

	private SubjectShowTime showTime;

	private List<Control> buttonControls;

	private SubjectType subjectType;

	private bool isInitializing;

	/// <summary>
	/// The backing delegate stays null until a handler is attached, so check for null before
	/// raising it.
	/// </summary>
	private EventHandler selectedChanged;

	private KryptonButton actionButton1;

	private KryptonButton actionButton2;

	private KryptonButton actionButton3;

	private KryptonButton actionButton4;

	private KryptonButton actionButton5;

	private KryptonButton actionButton6;

	/// <summary>
	/// Designer-owned container; components added to it are disposed with this control.
	/// </summary>
	private IContainer components;

	/// <summary>
	/// Only builds the buttons, so every course field starts at its default value of 0, null or
	/// false.
	/// </summary>
	public CourseSummaryView()
	{
		InitializeComponent();
	}

	/// <summary>
	/// AddRange lists the buttons from 6 down to 1, so actionButton1 docks first and ends up at the
	/// top, with actionButton6 at the bottom.
	/// </summary>
	private void InitializeComponent()
	{
		this.actionButton1 = new KryptonButton();
		this.actionButton2 = new KryptonButton();
		this.actionButton3 = new KryptonButton();
		this.actionButton4 = new KryptonButton();
		this.actionButton5 = new KryptonButton();
		this.actionButton6 = new KryptonButton();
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
		this.Controls.AddRange(new Control[] { this.actionButton6, this.actionButton5, this.actionButton4, this.actionButton3, this.actionButton2, this.actionButton1 });
	}
}
