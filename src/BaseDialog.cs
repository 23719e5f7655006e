using System.Windows.Forms;

/// <summary>
/// Base form of the program's dialogs.
/// </summary>
public class BaseDialog : Form
{
}
