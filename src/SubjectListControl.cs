using System.Windows.Forms;

/// <summary>
/// List of subjects held by the course views.
/// </summary>
public class SubjectListControl : UserControl
{
}
