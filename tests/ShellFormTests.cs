/*
 * Checks that a new ShellForm holds exactly one control, an EmbeddedBrowser docked to fill the
 * window.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ShellFormTests
{
    [Fact]
    public void ShellFormHoldsItsBrowserFillingTheWindow()
    {
        using (ShellForm form = new ShellForm())
        {
            Control browser = Assert.Single(form.Controls.Cast<Control>());
            Assert.IsType<EmbeddedBrowser>(browser);
            Assert.Equal(DockStyle.Fill, browser.Dock);
        }
    }
}
