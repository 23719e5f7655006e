/*
 * Label subclass holding a highlight string, and a struct of image header fields.
 */
using System.Windows.Forms;

public class HighlightLabel : Label
{
	private string highlightText;
}

internal struct ImageHeader
{
	private int length;

	private uint checksum;

	private uint[] blocks;

	private bool isValid;
}
