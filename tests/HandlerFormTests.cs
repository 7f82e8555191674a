/*
 * Checks the lookup order in Tree.TickForward and ResetForward by ticking a fresh C1T0 with agents
 * that have only some handler forms. Each agent logs its calls, so the tests compare the order of
 * init, tick and reset as well as the tree's result.
 */
using System.Collections.Generic;
using Behave.Runtime;
using Xunit;

/// <summary>
/// The rules the routing rests on: the short and plain forms, a failing init, a missing handler.
/// </summary>
public class HandlerFormTests
{
	/// <summary>
	/// Has short forms for EnableBreathAction alone; Started lets a test make its Init fail.
	/// </summary>
	private class ShortFormAgent : IAgent
	{
		public BehaveResult Started = BehaveResult.Success;
		public readonly List<string> Log = new List<string>();

		public BehaveResult InitEnableBreathAction(Tree sender)
		{
			Log.Add("init");
			return Started;
		}

		public BehaveResult TickEnableBreathAction(Tree sender)
		{
			Log.Add("tick");
			return BehaveResult.Success;
		}

		public void ResetEnableBreathAction(Tree sender) => Log.Add("reset");
	}

	private class PlainFormAgent : IAgent
	{
		public readonly List<string> Log = new List<string>();

		public BehaveResult TickEnableBreathAction()
		{
			Log.Add("tick");
			return BehaveResult.Success;
		}

		public void ResetEnableBreathAction() => Log.Add("reset");
	}

	/// <summary>
	/// Has no methods, so every lookup yields null and each routed node fails.
	/// </summary>
	private class NoHandlerAgent : IAgent
	{
	}

	[Fact]
	public void ShortAndPlainFormsServeWhereNoBareFormIs()
	{
		ShortFormAgent shortForm = new ShortFormAgent();
		BTBehaviourLibraryPrehistoricC1T0 tree = TreeTests.C1T0();
		// The reset follows the tick within this one Tick call, while the tree still reports
		// Running.
		Assert.Equal(BehaveResult.Running, tree.Tick(shortForm, tree, null));
		Assert.Equal(new[] { "init", "tick", "reset" }, shortForm.Log);

		PlainFormAgent plain = new PlainFormAgent();
		tree = TreeTests.C1T0();
		Assert.Equal(BehaveResult.Running, tree.Tick(plain, tree, null));
		Assert.Equal(new[] { "tick", "reset" }, plain.Log);
	}

	[Fact]
	public void AnInitThatFailsFailsTheNodeWithoutTicking()
	{
		ShortFormAgent agent = new ShortFormAgent { Started = BehaveResult.Failure };
		BTBehaviourLibraryPrehistoricC1T0 tree = TreeTests.C1T0();
		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		// An Init that returns Failure skips the Tick handler, yet the Reset handler still runs.
		Assert.Equal(new[] { "init", "reset" }, agent.Log);
	}

	[Fact]
	public void AMissingHandlerFailsItsNode()
	{
		BTBehaviourLibraryPrehistoricC1T0 tree = TreeTests.C1T0();
		Assert.Equal(BehaveResult.Failure, tree.Tick(new NoHandlerAgent(), tree, null));

		// Without a WhileAlive handler its decorator fails, which skips the child and moves on to ref2.
		PlainFormAgent agent = new PlainFormAgent();
		tree = TreeTests.C1T0();
		tree.Tick(agent, tree, null);
		Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
		// Still the enum default 0 after the second tick.
		Assert.Equal(0, tree.ActiveContext);
		tree.Tick(agent, tree, null);
		Assert.Equal(2, tree.ActiveContext);
	}
}
