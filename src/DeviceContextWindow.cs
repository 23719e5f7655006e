/*
 * Wraps a native window and holds a target control with text, color and font, plus user32 imports
 * for getting and releasing a window device context.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class DeviceContextWindow : NativeWindow
{
	private Control targetControl;

	private string text;

	private Color textColor;

	private Font textFont;

	/// <summary>
	/// Each device context that GetWindowDC returns must be released with ReleaseDC.
	/// </summary>
	[DllImport("user32.dll", EntryPoint = "GetWindowDC")]
	private static extern IntPtr GetWindowDC(IntPtr hWnd);

	[DllImport("user32.dll", EntryPoint = "ReleaseDC")]
	private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
}
