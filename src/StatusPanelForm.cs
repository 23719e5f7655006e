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
}
