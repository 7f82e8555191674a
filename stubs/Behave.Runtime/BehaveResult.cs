// Stands in for the Behave runtime: the result of ticking a node, a tree or an agent's handler.
namespace Behave.Runtime
{
	public enum BehaveResult
	{
		Running,
		Success,
		Failure
	}
}
