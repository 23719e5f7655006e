/// <summary>
/// Groups four shared helpers behind one instance.
/// </summary>
public class ConfigurationHub
{
	private CodeCollector codeCollector;

	private DataLoader dataLoader;

	private SecureBuffer secureBuffer;

	private ValueIndex valueIndex;

	/// <summary>
	/// static readonly can only be set by a static initializer or static constructor, so the
	/// reference cannot change afterwards.
	/// </summary>
	public static readonly ConfigurationHub Default = new ConfigurationHub();
}
