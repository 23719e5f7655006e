/// <summary>
/// Empty class with no members; ConfigurationHub declares a private field of this type.
/// </summary>
public class DataLoader
{
}
