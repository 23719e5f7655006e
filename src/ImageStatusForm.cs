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
}
