/// <summary>
/// Declares no members, so an instance carries no state or behavior.
/// </summary>
public class ChunkReader
{
}
