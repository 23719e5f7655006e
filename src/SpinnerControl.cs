/*
 * Holds the configuration and state for a custom control made of a ring of spokes: inner and outer
 * radius, spoke count and thickness, per-spoke colors and angles, a timer interval, a progress
 * counter and a SpinnerState. Groups of constants give default, small, medium and large presets.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class SpinnerControl : Control
{
	/// <summary>
	/// Angle constants in degrees; for example, FullCircle divided by DefaultSpokeCount gives 36.
	/// </summary>
	private const double FullCircle = 360.0;

	private const double HalfCircle = 180.0;

	private const int DefaultInnerRadius = 8;

	private const int DefaultOuterRadius = 10;

	private const int DefaultSpokeCount = 10;

	private const int DefaultSpokeThickness = 4;

	private readonly Color drawColor;

	private const int SmallInnerRadius = 5;

	private const int SmallOuterRadius = 11;

	private const int SmallSpokeCount = 12;

	private const int SmallSpokeThickness = 2;

	private const int MediumInnerRadius = 6;

	private const int MediumOuterRadius = 7;

	private const int MediumSpokeCount = 9;

	private const int MediumSpokeThickness = 4;

	private const int LargeInnerRadius = 8;

	private const int LargeOuterRadius = 9;

	private const int LargeSpokeCount = 24;

	private const int LargeSpokeThickness = 4;

	/// <summary>
	/// System.Threading.Timer runs its callback on a thread-pool thread, not the UI thread, so
	/// control updates from it need Invoke or BeginInvoke.
	/// </summary>
	private System.Threading.Timer timer;

	private int interval;

	private bool isSpinning;

	private int innerRadius;

	private int outerRadius;

	private int spokeCount;

	private int spokeThickness;

	private int progress;

	private PointF centerPoint;

	private Color baseColor;

	private Color[] spokeColors;

	private double[] spokeAngles;

	private SpinnerState state;

	private IContainer components;

	public enum SpinnerState
	{
		Idle,
		Spinning,
		Paused,
		Stopped
	}
}
