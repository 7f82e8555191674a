/*
 * Records which handlers a tree calls, in order, together with the float a node passes, so the
 * tree tests can assert the exact path of each tick. Its Tick decorators return Running while
 * their condition holds, like Creature's, and read the public Health and Distance fields that the
 * tests change between ticks. Tests empty Log between checks.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// A creature with handlers in the bare form, logging each call with its string or float.
/// </summary>
public class TestAgent : IAgent
{
	/// <summary>
	/// The defaults keep a fresh agent alive (Health 1 &gt; 0) and beyond the range of 30 the chase
	/// uses, so WhileTargetNotInRange keeps running.
	/// </summary>
	public float Health = 1f;
	public float Distance = 100f;
	public readonly List<string> Log = new List<string>();

	/// <summary>
	/// Returns only Running or Failure, never Success, and logs the entry in both cases.
	/// </summary>
	private BehaveResult Note(string entry, bool running)
	{
		Log.Add(entry);
		return running ? BehaveResult.Running : BehaveResult.Failure;
	}

	/// <summary>
	/// The only Init handler here; TickForward calls it on an init tick before
	/// TickEnableBreathAction, which is why a fresh tree logs it first.
	/// </summary>
	public BehaveResult InitEnableBreathAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		Log.Add("InitEnableBreath");
		return BehaveResult.Success;
	}

	/// <summary>
	/// C1T0's first tick passes false as stringParameter.
	/// </summary>
	public BehaveResult TickEnableBreathAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		Log.Add("EnableBreath " + stringParameter);
		return BehaveResult.Success;
	}

	public BehaveResult TickStopAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		Log.Add("Stop");
		return BehaveResult.Success;
	}

	public BehaveResult TickWhileAliveDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> Note("WhileAlive", Health > 0);

	/// <summary>
	/// Always Running, so creativity never ends the chase in these tests.
	/// </summary>
	public BehaveResult TickWhileNotCreativeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> Note("WhileNotCreative", true);

	public BehaveResult TickWhileTargetNotInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> Note(FormattableString.Invariant($"WhileTargetNotInRange {floatParameter}"), Distance > floatParameter);

	public BehaveResult TickWhileTargetInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> Note(FormattableString.Invariant($"WhileTargetInRange {floatParameter}"), Distance <= floatParameter);

	public BehaveResult TickWhileHealthDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> Note(FormattableString.Invariant($"WhileHealth {floatParameter}"), Health >= floatParameter);

	public BehaveResult TickWhileNotHealthDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> Note(FormattableString.Invariant($"WhileNotHealth {floatParameter}"), Health < floatParameter);

	/// <summary>
	/// Reset handlers exist only for the three decorators that are running mid-chase, so a Reset's
	/// log shows which of those it reached; their floats read 0, 0 and 30.
	/// </summary>
	public void ResetWhileAliveDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> Log.Add(FormattableString.Invariant($"ResetWhileAlive {floatParameter}"));

	public void ResetWhileNotCreativeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> Log.Add(FormattableString.Invariant($"ResetWhileNotCreative {floatParameter}"));

	public void ResetWhileTargetNotInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> Log.Add(FormattableString.Invariant($"ResetWhileTargetNotInRange {floatParameter}"));
}
