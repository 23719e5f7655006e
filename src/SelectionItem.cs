/// <summary>
/// Declares no members, so it adds nothing beyond what object provides.
/// </summary>
public class SelectionItem
{
}
