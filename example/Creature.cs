/*
 * Turns the creature's four public state fields into node results for the trees, through handler
 * methods that TickForward finds by name. TickForward tries each handler's five-argument form
 * first, then a form taking only the sender, then one taking nothing, so the parameterless
 * handlers here bind as well. Init and Reset methods are absent, so those lookups come back null
 * and no node fails on them.
 */
using System;
using Behave.Runtime;

/// <summary>
/// The creature a tree runs for, with the handlers of the ids the two trees route, each computed
/// from its state.
/// </summary>
public class Creature : IAgent
{
	public float Health;
	public float Distance;
	public bool Creative;
	public bool Flying;

	/// <summary>
	/// A true condition gives Running and a false one gives Failure, so Health 0 ends WhileAlive.
	/// </summary>
	private static BehaveResult While(bool condition) => condition ? BehaveResult.Running : BehaveResult.Failure;

	private static BehaveResult If(bool condition) => condition ? BehaveResult.Success : BehaveResult.Failure;

	public BehaveResult TickEnableBreathAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		Console.WriteLine("  EnableBreath " + stringParameter);
		return BehaveResult.Success;
	}

	public BehaveResult TickStopAction()
	{
		Console.WriteLine("  Stop");
		return BehaveResult.Success;
	}

	public BehaveResult TickWhileAliveDecorator() => While(Health > 0);

	public BehaveResult TickWhileNotCreativeDecorator() => While(!Creative);

	/// <summary>
	/// floatParameter is the node's range. At 30, Distance 100 keeps this Running, and Distance 30
	/// fails it, which is the point where the InRange check below starts returning Running.
	/// </summary>
	public BehaveResult TickWhileTargetNotInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> While(Distance > floatParameter);

	public BehaveResult TickWhileTargetInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> While(Distance <= floatParameter);

	public BehaveResult TickWhileHealthDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> While(Health >= floatParameter);

	public BehaveResult TickWhileNotHealthDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		=> While(Health < floatParameter);

	public BehaveResult TickIfFlyingDecorator() => If(Flying);

	public BehaveResult TickIfNotFlyingDecorator() => If(!Flying);
}
