using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Dialog on BaseDialog with a header label, a main Krypton panel, labels for name, count, score
/// and status, and two grid cells.
/// </summary>
public class StatusPanelForm : BaseDialog
{
    private System.ComponentModel.IContainer components;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel headerLabel;

    private ComponentFactory.Krypton.Toolkit.KryptonPanel mainPanel;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel nameLabel;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel countLabel;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel scoreLabel;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel statusLabel;

    private GridCell firstCell;

    private GridCell secondCell;

    public StatusPanelForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.headerLabel = new KryptonLabel();
        this.mainPanel = new KryptonPanel();
        this.nameLabel = new KryptonLabel();
        this.countLabel = new KryptonLabel();
        this.scoreLabel = new KryptonLabel();
        this.statusLabel = new KryptonLabel();
        this.firstCell = new GridCell();
        this.secondCell = new GridCell();
        this.SuspendLayout();
        this.headerLabel.Dock = DockStyle.Top;
        this.headerLabel.Text = "headerLabel";
        this.mainPanel.Controls.AddRange(new Control[] { this.secondCell, this.firstCell, this.statusLabel, this.scoreLabel, this.countLabel, this.nameLabel });
        this.mainPanel.Dock = DockStyle.Fill;
        this.nameLabel.Dock = DockStyle.Top;
        this.nameLabel.Text = "nameLabel";
        this.countLabel.Dock = DockStyle.Top;
        this.countLabel.Text = "countLabel";
        this.scoreLabel.Dock = DockStyle.Top;
        this.scoreLabel.Text = "scoreLabel";
        this.statusLabel.Dock = DockStyle.Top;
        this.statusLabel.Text = "statusLabel";
        this.firstCell.Dock = DockStyle.Top;
        this.firstCell.Height = 23;
        this.secondCell.Dock = DockStyle.Top;
        this.secondCell.Height = 23;
        this.Controls.AddRange(new Control[] { this.mainPanel, this.headerLabel });
        this.ResumeLayout(false);
    }
}
