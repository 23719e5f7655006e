/// <summary>
/// Declares no members; it adds nothing to what object provides.
/// </summary>
public class ValueIndexEntries
{
}
