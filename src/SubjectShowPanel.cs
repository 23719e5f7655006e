using System.Windows.Forms;

/// <summary>
/// Panel that shows one subject in SubjectQuestionView.
/// </summary>
public class SubjectShowPanel : Panel
{
}
