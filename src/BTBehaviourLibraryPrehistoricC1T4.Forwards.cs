/*
 * Keeps tree C1T4's per-instance state, its five referenced trees and its delegate caches, and
 * maps the ids it reaches to agent handlers through Tree.TickForward and Tree.ResetForward, as
 * BTBehaviourLibraryPrehistoricC1T0 does. Its routing differs. Id 19 goes to StopAction, and ids
 * 27 and 28 add the health threshold checks, while ids 16, 30 and 31 have no case and fall to the
 * base. The referenced tree chosen by health decides ActiveContext: 10 at Health 1 and 11 at
 * Health 0.1 in the tests.
 */
using Behave.Runtime;

/// <summary>
/// The rest of tree C1T4: node state, the referenced trees, the root's Tick and Reset, the
/// forwards that ResetForwards clears, and the routing of the ids this tree ticks to its agent.
/// </summary>
public partial class BTBehaviourLibraryPrehistoricC1T4
{
	/// <summary>
	/// Nineteen flags numbered 0 to 18; as fields they persist between Tick calls on this instance.
	/// </summary>
	private bool rst0, rst1, rst2, rst3, rst4, rst5, rst6, rst7, rst8, rst9, rst10, rst11, rst12, rst13, rst14, rst15, rst16, rst17, rst18;

	private int idx0, idx3, idx7, idx13, idx15;

	/// <summary>
	/// These nine start true, while every other bool field here starts false.
	/// </summary>
	private bool init1 = true, init4 = true, init5 = true, init8 = true, init9 = true, init12 = true, init14 = true, init16 = true, init17 = true;

	/// <summary>
	/// ref10 and ref11 are the trees the health checks choose between, against a threshold of 0.3
	/// in the tests.
	/// </summary>
	private readonly Tree ref2, ref6, ref10, ref11, ref18;

	private BLBehaviourLibraryPrehistoric.ContextType activeContext;

	/// <summary>
	/// Takes five trees in field order; Program.Create and the tests pass them as 2, 6, 10, 11 and
	/// 18.
	/// </summary>
	public BTBehaviourLibraryPrehistoricC1T4(Tree ref2, Tree ref6, Tree ref10, Tree ref11, Tree ref18)
	{
		this.ref2 = ref2;
		this.ref6 = ref6;
		this.ref10 = ref10;
		this.ref11 = ref11;
		this.ref18 = ref18;
	}

	public override int ActiveContext => (int)activeContext;

	/// <summary>
	/// Enters through Tick0 and Reset0, where C1T0 uses Tick1 and Reset1.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data) => Tick0(agent, sender, data);

	public override void Reset(IAgent agent, Tree sender, object data) => Reset0(agent, sender, data);

	/// <summary>
	/// Compared with C1T0, this set adds WhileHealth and WhileNotHealth and has no EnableBreath,
	/// Jump or flying checks, so these caches cannot hold those handlers.
	/// </summary>
	private System.Func<Tree, string, float, IAgent, object, BehaveResult>
		AIFStartAnimation, ATFStartAnimation, AIFStop, ATFStop, AIFWait, ATFWait, AIFDieEffect,
		ATFDieEffect, AIFNotifyDeath, ATFNotifyDeath, AIFAdjustExperience, ATFAdjustExperience,
		AIFDestroy, ATFDestroy, AIFStopFlying, ATFStopFlying, AIFFlyRandomDir, ATFFlyRandomDir,
		AIFSeekTarget, ATFSeekTarget, AIFAttack, ATFAttack, AIFEvadeTarget, ATFEvadeTarget, AIFFly,
		ATFFly, DIFDuration, DTFDuration, DIFWhileAlive, DTFWhileAlive, DIFWhileTargetNotInRange,
		DTFWhileTargetNotInRange, DIFWhileTargetInRange, DTFWhileTargetInRange, DIFWhileHealth,
		DTFWhileHealth, DIFWhileNotHealth, DTFWhileNotHealth, DIFWhileNotCreative, DTFWhileNotCreative;

	private System.Func<Tree, BehaveResult>
		AIFSStartAnimation, ATFSStartAnimation, AIFSStop, ATFSStop, AIFSWait, ATFSWait, AIFSDieEffect,
		ATFSDieEffect, AIFSNotifyDeath, ATFSNotifyDeath, AIFSAdjustExperience, ATFSAdjustExperience,
		AIFSDestroy, ATFSDestroy, AIFSStopFlying, ATFSStopFlying, AIFSFlyRandomDir, ATFSFlyRandomDir,
		AIFSSeekTarget, ATFSSeekTarget, AIFSAttack, ATFSAttack, AIFSEvadeTarget, ATFSEvadeTarget,
		AIFSFly, ATFSFly, DIFSDuration, DTFSDuration, DIFSWhileAlive, DTFSWhileAlive,
		DIFSWhileTargetNotInRange, DTFSWhileTargetNotInRange, DIFSWhileTargetInRange,
		DTFSWhileTargetInRange, DIFSWhileHealth, DTFSWhileHealth, DIFSWhileNotHealth,
		DTFSWhileNotHealth, DIFSWhileNotCreative, DTFSWhileNotCreative;

	/// <summary>
	/// Creature's TickStopAction() takes no parameters, so in the example, id 19 binds ATFPStop
	/// after the bare and short lookups return null.
	/// </summary>
	private System.Func<BehaveResult>
		ATFPStartAnimation, ATFPStop, ATFPWait, ATFPDieEffect, ATFPNotifyDeath, ATFPAdjustExperience,
		ATFPDestroy, ATFPStopFlying, ATFPFlyRandomDir, ATFPSeekTarget, ATFPAttack, ATFPEvadeTarget,
		ATFPFly, DTFPDuration, DTFPWhileAlive, DTFPWhileTargetNotInRange, DTFPWhileTargetInRange,
		DTFPWhileHealth, DTFPWhileNotHealth, DTFPWhileNotCreative;

	/// <summary>
	/// TestAgent has no ResetStopAction or ResetWhileHealthDecorator, so for those the lookup
	/// returns null and is tried again on every reset.
	/// </summary>
	private System.Action<Tree, string, float, IAgent, object>
		ARFStartAnimation, ARFStop, ARFWait, ARFDieEffect, ARFNotifyDeath, ARFAdjustExperience,
		ARFDestroy, ARFStopFlying, ARFFlyRandomDir, ARFSeekTarget, ARFAttack, ARFEvadeTarget, ARFFly,
		DRFDuration, DRFWhileAlive, DRFWhileTargetNotInRange, DRFWhileTargetInRange, DRFWhileHealth,
		DRFWhileNotHealth, DRFWhileNotCreative;

	private System.Action<Tree>
		ARFSStartAnimation, ARFSStop, ARFSWait, ARFSDieEffect, ARFSNotifyDeath, ARFSAdjustExperience,
		ARFSDestroy, ARFSStopFlying, ARFSFlyRandomDir, ARFSSeekTarget, ARFSAttack, ARFSEvadeTarget,
		ARFSFly, DRFSDuration, DRFSWhileAlive, DRFSWhileTargetNotInRange, DRFSWhileTargetInRange,
		DRFSWhileHealth, DRFSWhileNotHealth, DRFSWhileNotCreative;

	private System.Action
		ARFPStartAnimation, ARFPStop, ARFPWait, ARFPDieEffect, ARFPNotifyDeath, ARFPAdjustExperience,
		ARFPDestroy, ARFPStopFlying, ARFPFlyRandomDir, ARFPSeekTarget, ARFPAttack, ARFPEvadeTarget,
		ARFPFly, DRFPDuration, DRFPWhileAlive, DRFPWhileTargetNotInRange, DRFPWhileTargetInRange,
		DRFPWhileHealth, DRFPWhileNotHealth, DRFPWhileNotCreative;

	/// <summary>
	/// Routes seven ids. For 27 and 28, floatParameter carries the node's threshold, which is 0.3
	/// in the tests.
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		switch (id)
		{
		// Id 19 names StopAction here, while C1T0 has no case for it, so the same id can mean a
		// different handler, or none, from tree to tree.
		case 19:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "StopAction", ref AIFStop, ref AIFSStop, ref ATFStop, ref ATFSStop, ref ATFPStop);
		case 23:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "WhileAliveDecorator", ref DIFWhileAlive, ref DIFSWhileAlive, ref DTFWhileAlive, ref DTFSWhileAlive, ref DTFPWhileAlive);
		case 24:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "WhileTargetNotInRangeDecorator", ref DIFWhileTargetNotInRange, ref DIFSWhileTargetNotInRange, ref DTFWhileTargetNotInRange, ref DTFSWhileTargetNotInRange, ref DTFPWhileTargetNotInRange);
		case 26:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "WhileTargetInRangeDecorator", ref DIFWhileTargetInRange, ref DIFSWhileTargetInRange, ref DTFWhileTargetInRange, ref DTFSWhileTargetInRange, ref DTFPWhileTargetInRange);
		// With Health 1 and threshold 0.3, this returns Running (1 >= 0.3) and id 28 returns
		// Failure; at Health 0.1 the two results swap.
		case 27:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "WhileHealthDecorator", ref DIFWhileHealth, ref DIFSWhileHealth, ref DTFWhileHealth, ref DTFSWhileHealth, ref DTFPWhileHealth);
		case 28:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "WhileNotHealthDecorator", ref DIFWhileNotHealth, ref DIFSWhileNotHealth, ref DTFWhileNotHealth, ref DTFSWhileNotHealth, ref DTFPWhileNotHealth);
		case 29:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "WhileNotCreativeDecorator", ref DIFWhileNotCreative, ref DIFSWhileNotCreative, ref DTFWhileNotCreative, ref DTFSWhileNotCreative, ref DTFPWhileNotCreative);
		// Ids 16, 30 and 31, which C1T0 routes, fail here through the base.
		default:
			return base.TickAgent(agent, id, init, sender, stringParameter, floatParameter, data);
		}
	}

	/// <summary>
	/// Matches TickAgent case for case. Keep the two switches in step when adding an id, or that
	/// node's Reset handler would never be called.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		switch (id)
		{
		case 19:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "StopAction", ref ARFStop, ref ARFSStop, ref ARFPStop);
			break;
		case 23:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "WhileAliveDecorator", ref DRFWhileAlive, ref DRFSWhileAlive, ref DRFPWhileAlive);
			break;
		case 24:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "WhileTargetNotInRangeDecorator", ref DRFWhileTargetNotInRange, ref DRFSWhileTargetNotInRange, ref DRFPWhileTargetNotInRange);
			break;
		case 26:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "WhileTargetInRangeDecorator", ref DRFWhileTargetInRange, ref DRFSWhileTargetInRange, ref DRFPWhileTargetInRange);
			break;
		case 27:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "WhileHealthDecorator", ref DRFWhileHealth, ref DRFSWhileHealth, ref DRFPWhileHealth);
			break;
		case 28:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "WhileNotHealthDecorator", ref DRFWhileNotHealth, ref DRFSWhileNotHealth, ref DRFPWhileNotHealth);
			break;
		case 29:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "WhileNotCreativeDecorator", ref DRFWhileNotCreative, ref DRFSWhileNotCreative, ref DRFPWhileNotCreative);
			break;
		default:
			base.ResetAgent(agent, id, sender, stringParameter, floatParameter, data);
			break;
		}
	}
}
