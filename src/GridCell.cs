using System.Windows.Forms;

/// <summary>
/// Cell control that dialogs and views hold.
/// </summary>
public class GridCell : Control
{
}
