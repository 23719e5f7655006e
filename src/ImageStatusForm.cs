using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Dialog on BaseDialog pairing three picture boxes, for an icon, a status and closing, with title,
/// message, name and detail labels.
/// </summary>
public class ImageStatusForm : BaseDialog
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.PictureBox iconPictureBox;

    private System.Windows.Forms.PictureBox statusPictureBox;

    private System.Windows.Forms.PictureBox closePictureBox;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel titleLabel;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel messageLabel;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel nameLabel;

    private ComponentFactory.Krypton.Toolkit.KryptonLabel detailLabel;

    private int offset;

    /// <summary>
    /// Starts at 30, while offset has no initializer and so begins at zero.
    /// </summary>
    private int rowHeight = 30;

    public ImageStatusForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.iconPictureBox = new PictureBox();
        this.statusPictureBox = new PictureBox();
        this.closePictureBox = new PictureBox();
        this.titleLabel = new KryptonLabel();
        this.messageLabel = new KryptonLabel();
        this.nameLabel = new KryptonLabel();
        this.detailLabel = new KryptonLabel();
        this.SuspendLayout();
        this.iconPictureBox.Dock = DockStyle.Top;
        this.statusPictureBox.Dock = DockStyle.Top;
        this.closePictureBox.Dock = DockStyle.Top;
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Text = "titleLabel";
        this.messageLabel.Dock = DockStyle.Top;
        this.messageLabel.Text = "messageLabel";
        this.nameLabel.Dock = DockStyle.Top;
        this.nameLabel.Text = "nameLabel";
        this.detailLabel.Dock = DockStyle.Top;
        this.detailLabel.Text = "detailLabel";
        this.Controls.AddRange(new Control[] { this.detailLabel, this.nameLabel, this.messageLabel, this.titleLabel, this.closePictureBox, this.statusPictureBox, this.iconPictureBox });
        this.ResumeLayout(false);
    }
}
