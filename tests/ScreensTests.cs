/*
 * Builds each named screen through Program.CreateScreen, shows it, and checks by reflection that
 * every control-typed field the screen declares is non-null, visible, inside the form and taller
 * than zero, and overlaps none of its siblings.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRAMETO.ExamClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScreensTests
{
    [Theory]
    [InlineData("AboutPanel"), InlineData("BrowserForm"), InlineData("ConfirmDialog"), InlineData("CourseOptionsPanel")]
    [InlineData("CourseSelectionForm"), InlineData("CustomerPage"), InlineData("ImageStatusForm"), InlineData("ListDialog")]
    [InlineData("ListPickerDialog"), InlineData("LoginPanel"), InlineData("NumericPromptDialog"), InlineData("RegistrationPage")]
    [InlineData("ReportDialog"), InlineData("SearchPanel2"), InlineData("SplashForm3"), InlineData("StatusDialog")]
    [InlineData("StatusPanelForm"), InlineData("CourseDetailView"), InlineData("CourseListControl"), InlineData("CoursePanel")]
    [InlineData("CourseSummaryView"), InlineData("SubjectQuestionView"), InlineData("SubjectScheduleView")]
    public void ScreenShowsEachOfItsControls(string name)
    {
        using (Form form = Program.CreateScreen(name))
        {
            form.Show();
            // A plain Form returned by CreateScreen only hosts the screen, so its first child is
            // checked instead of the form.
            Control screen = form.GetType() == typeof(Form) ? form.Controls[0] : form;
            // DeclaredOnly leaves out fields inherited from Form or Control base types.
            foreach (FieldInfo field in screen.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .Where(f => f.FieldType.IsSubclassOf(typeof(Control))))
            {
                Control control = (Control)field.GetValue(screen);
                Assert.True(control != null && control.Visible && form.Contains(control) && control.Height > 0, field.Name);
                // IntersectsWith compares bounds in the parent's coordinates, and controls whose
                // edges only touch do not count as overlapping.
                Assert.DoesNotContain(control.Parent.Controls.Cast<Control>(), c => c != control && c.Bounds.IntersectsWith(control.Bounds));
            }
        }
    }
}
