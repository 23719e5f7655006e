/// <summary>
/// An empty class with no fields or methods and only the default constructor.
/// </summary>
public class ActivityLogger
{
}
