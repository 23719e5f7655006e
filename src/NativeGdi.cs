/*
 * Declares GDI+ flat-API imports that measure and draw text at glyph positions the caller
 * supplies.
 */
using System.Runtime.InteropServices;

public class NativeGdi
{
    /// <summary>
    /// Handles are raw native pointers; the int result is a GDI+ Status, where zero means Ok.
    /// </summary>
    [DllImport("Gdiplus.dll", EntryPoint = "GdipMeasureDriverString", CharSet = CharSet.Unicode)]
    internal static extern int GdipMeasureDriverString(
        nint graphics,
        string text,
        int length,
        nint font,
        System.Drawing.PointF[] positions,
        int flags,
        nint matrix,
        ref System.Drawing.RectangleF boundingBox
    );

    /// <summary>
    /// Takes the same arguments as the measure call, plus a native brush handle.
    /// </summary>
    [DllImport("Gdiplus.dll", EntryPoint = "GdipDrawDriverString", CharSet = CharSet.Unicode)]
    internal static extern int GdipDrawDriverString(
        nint graphics,
        string text,
        int length,
        nint font,
        nint brush,
        System.Drawing.PointF[] positions,
        int flags,
        nint matrix
    );

    /// <summary>
    /// Bit flags for the flags argument, combined with OR: CmapLookup | RealizedAdvance gives 5.
    /// </summary>
    private enum DriverStringOptions : int
    {
        CmapLookup = 1,
        Vertical = 2,
        RealizedAdvance = 4,
        LimitSubpixel = 8
    }
}
