// Stands in for the Behave runtime: the creature a tree runs for. The trees call none of its
// members; its handlers are found by name (see Tree.TickForward).
namespace Behave.Runtime
{
	public interface IAgent
	{
	}
}
