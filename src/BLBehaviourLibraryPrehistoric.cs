/// <summary>
/// The Prehistoric behaviour library. Its trees report the context of the referenced tree that
/// ran last as a ContextType; these sources name no context, so the enum lists none.
/// </summary>
public class BLBehaviourLibraryPrehistoric
{
	public enum ContextType
	{
	}
}
