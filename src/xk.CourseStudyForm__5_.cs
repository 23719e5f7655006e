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
}
