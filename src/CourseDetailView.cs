/*
 * A scrolling main panel fills the control and stacks, top to bottom, a header with title and info
 * labels, a tab strip, a content label and a web browser panel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;

public class CourseDetailView : UserControl
{
	private CourseHelper courseHelper;

	/// <summary>
	/// Designer-owned container; components added to it are disposed with this control.
	/// </summary>
	private IContainer components;

	private KryptonPanel mainPanel;

	private KryptonPanel headerPanel;

	private KryptonLabel titleLabel;

	private KryptonLabel infoLabel;

	private KryptonPanel tabPanel;

	private KryptonCheckSet tabCheckSet;

	private KryptonPanel contentPanel;

	private KryptonLabel contentLabel;

	/// <summary>
	/// WebBrowser hosts a native COM control, so disposing this view also releases it.
	/// </summary>
	private WebBrowser webBrowser;

	private KryptonPanel browserPanel;

	public CourseDetailView()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		// The container owns the tab check set, so disposing it here also disposes that component.
		if (disposing) components?.Dispose();
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new Container();
		this.mainPanel = new KryptonPanel();
		this.headerPanel = new KryptonPanel();
		this.titleLabel = new KryptonLabel();
		this.infoLabel = new KryptonLabel();
		this.tabPanel = new KryptonPanel();
		this.tabCheckSet = new KryptonCheckSet();
		this.contentPanel = new KryptonPanel();
		this.contentLabel = new KryptonLabel();
		this.webBrowser = new WebBrowser();
		this.browserPanel = new KryptonPanel();
		this.components.Add(this.tabCheckSet);
		this.mainPanel.AutoScroll = true;
		this.mainPanel.Dock = DockStyle.Fill;
		this.mainPanel.Controls.AddRange(new Control[] { this.browserPanel, this.contentPanel, this.tabPanel, this.headerPanel });
		this.headerPanel.Dock = DockStyle.Top;
		this.headerPanel.Controls.AddRange(new Control[] { this.infoLabel, this.titleLabel });
		this.titleLabel.Dock = DockStyle.Top;
		this.titleLabel.Text = "titleLabel";
		this.infoLabel.Dock = DockStyle.Top;
		this.infoLabel.Text = "infoLabel";
		this.tabPanel.Dock = DockStyle.Top;
		this.contentPanel.Dock = DockStyle.Top;
		this.contentPanel.Controls.Add(this.contentLabel);
		this.contentLabel.Text = "contentLabel";
		this.webBrowser.Dock = DockStyle.Fill;
		this.browserPanel.Dock = DockStyle.Top;
		this.browserPanel.Controls.Add(this.webBrowser);
		this.Controls.Add(this.mainPanel);
	}
}
