// Stand-in for the library's other trees, which the two trees here reference and these sources
// don't hold: it reports the context it is given, stays Running for a number of ticks, then
// returns the result it is given. Reset starts it over.
using Behave.Runtime;

public class StandInTree : Tree
{
	private readonly int context;
	private readonly int runningTicks;
	private readonly BehaveResult result;
	private int ticks;

	public StandInTree(int context, int runningTicks, BehaveResult result)
	{
		this.context = context;
		this.runningTicks = runningTicks;
		this.result = result;
	}

	public override int ActiveContext => context;

	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		ticks++;
		return ticks <= runningTicks ? BehaveResult.Running : result;
	}

	public override void Reset(IAgent agent, Tree sender, object data)
	{
		ticks = 0;
	}
}
