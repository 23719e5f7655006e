/*
 * ProgressBar subclass keeping a Graphics object and a DeviceContextWindow reference.
 */
using System.Drawing;
using System.Windows.Forms;

public class StyledProgressBar : ProgressBar
{
    private Graphics graphics;
    private DeviceContextWindow deviceContext;
}
