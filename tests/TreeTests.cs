/*
 * Drives both trees with a TestAgent and with referenced trees that report their field's number,
 * checking after each tick the result, the handler log, and the LastTicked and ActiveContext
 * values. Drain copies and clears the log so each assertion sees only the calls of one tick.
 */
using System.Collections.Generic;
using Behave.Runtime;
using Xunit;

public class TreeTests
{
	// Each referenced tree reports its field's number as its context, runs one tick, then succeeds.
	private static Tree Ref(int context) => new StandInTree(context, 1, BehaveResult.Success);

	/// <summary>
	/// Declared internal so that HandlerFormTests can build the same C1T0.
	/// </summary>
	internal static BTBehaviourLibraryPrehistoricC1T0 C1T0() => new BTBehaviourLibraryPrehistoricC1T0(Ref(2), Ref(5), Ref(7), Ref(11), Ref(13), Ref(16));

	private static BTBehaviourLibraryPrehistoricC1T4 C1T4() => new BTBehaviourLibraryPrehistoricC1T4(Ref(2), Ref(6), Ref(10), Ref(11), Ref(18));

	private static BehaveResult Tick(Tree tree, IAgent agent) => tree.Tick(agent, tree, null);

	private static List<string> Drain(TestAgent agent)
	{
		List<string> log = new List<string>(agent.Log);
		agent.Log.Clear();
		return log;
	}

	[Fact]
	public void C1T0BreathesThenChasesUntilDeath()
	{
		TestAgent agent = new TestAgent();
		BTBehaviourLibraryPrehistoricC1T0 tree = C1T0();

		// The tree is Running after the first tick even though EnableBreath itself succeeded.
		Assert.Equal(BehaveResult.Running, Tick(tree, agent));
		Assert.Equal(new[] { "InitEnableBreath", "EnableBreath false" }, Drain(agent));
		Assert.Equal(16, tree.LastTickedAction);

		// The second tick enters the chase: all three decorators run, and ref13 takes its first,
		// Running, tick, giving context 13.
		Assert.Equal(BehaveResult.Running, Tick(tree, agent));
		Assert.Equal(new[] { "WhileAlive", "WhileNotCreative", "WhileTargetNotInRange 30" }, Drain(agent));
		Assert.Equal(24, tree.LastTickedDecorator);
		Assert.Equal(13, tree.ActiveContext);

		// From Health 0 the tree reaches Success on the third tick, with ref2 active on the
		// second.
		agent.Health = 0;
		Assert.Equal(BehaveResult.Running, Tick(tree, agent));
		Assert.Equal(BehaveResult.Running, Tick(tree, agent));
		Assert.Equal(2, tree.ActiveContext);
		Assert.Equal(BehaveResult.Success, Tick(tree, agent));
	}

	[Fact]
	public void C1T4StopsThenPicksTheSubTreeByHealth()
	{
		TestAgent agent = new TestAgent { Distance = 10 };
		BTBehaviourLibraryPrehistoricC1T4 tree = C1T4();

		Tick(tree, agent);
		Tick(tree, agent);
		// Stop is the last call once the second tick has run.
		Assert.Equal("Stop", agent.Log[^1]);
		Assert.Equal(19, tree.LastTickedAction);

		Assert.Equal(BehaveResult.Running, Tick(tree, agent));
		// Health 1 meets the 0.3 threshold, so ref10's tree runs.
		Assert.Contains("WhileHealth 0.3", Drain(agent));
		Assert.Equal(10, tree.ActiveContext);

		// After Health drops below 0.3, it takes two ticks to reach ref11.
		agent.Health = 0.1f;
		Tick(tree, agent);
		Tick(tree, agent);
		Assert.Contains("WhileNotHealth 0.3", Drain(agent));
		Assert.Equal(11, tree.ActiveContext);
	}

	[Fact]
	public void ResetMidRunResetsRunningDecoratorsAndStartsOver()
	{
		TestAgent agent = new TestAgent();
		BTBehaviourLibraryPrehistoricC1T0 tree = C1T0();
		Tick(tree, agent);
		Tick(tree, agent);
		Drain(agent);

		// Reset calls only the Reset handlers that TestAgent has, here the three decorators that
		// were Running.
		tree.Reset(agent, tree, null);
		Assert.Equal(new[] { "ResetWhileAlive 0", "ResetWhileNotCreative 0", "ResetWhileTargetNotInRange 30" }, Drain(agent));

		// After Reset the tree starts over and runs the Init for EnableBreath again.
		Tick(tree, agent);
		Assert.Equal(new[] { "InitEnableBreath", "EnableBreath false" }, agent.Log);
	}

	[Fact]
	public void ResetForwardsBindsTheNextTickToAnotherAgent()
	{
		TestAgent first = new TestAgent();
		TestAgent second = new TestAgent();
		BTBehaviourLibraryPrehistoricC1T0 tree = C1T0();
		Tick(tree, first);
		Tick(tree, first);
		Drain(first);

		// The forwards stay bound to the agent they were looked up on until ResetForwards.
		Tick(tree, second);
		Assert.Equal(new[] { "WhileAlive", "WhileNotCreative", "WhileTargetNotInRange 30" }, Drain(first));
		Assert.Empty(second.Log);

		tree.ResetForwards();
		Tick(tree, second);
		Assert.Empty(first.Log);
		Assert.Equal(new[] { "WhileAlive", "WhileNotCreative", "WhileTargetNotInRange 30" }, second.Log);
	}
}
