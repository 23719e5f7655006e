/// <summary>
/// Event data of the ArgumentHandler delegate.
/// </summary>
public class ArgumentData : System.EventArgs
{
}
