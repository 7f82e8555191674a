/*
 * Holds tree C1T0's per-instance state and the delegate caches that connect its nodes to an
 * agent's methods. Tick and Reset enter the tree. When a node needs the agent, its id arrives at
 * TickAgent or ResetAgent, which maps it to a handler name and hands that handler's cache fields
 * to Tree.TickForward or Tree.ResetForward. Those helpers look a method up on the agent of the
 * call while the field is null, store it through the ref, and reuse it afterwards, so the instance
 * stays bound to that agent until its forwards are dropped. The referenced trees come in through
 * the constructor, and their contexts surface through ActiveContext.
 */
using Behave.Runtime;

/// <summary>
/// The rest of tree C1T0: node state, the referenced trees, the root's Tick and Reset, the
/// forwards that ResetForwards clears, and the routing of the ids this tree ticks to its agent.
/// </summary>
public partial class BTBehaviourLibraryPrehistoricC1T0
{
	/// <summary>
	/// These fields live on the instance, so their values persist from one Tick to the next; the
	/// tests show a second Tick resuming where the first stopped, and Reset returning to the start.
	/// </summary>
	private bool rst0, rst1, rst2, rst3, rst4, rst5, rst6, rst7, rst8, rst9, rst10, rst11, rst12, rst13, rst14, rst15, rst16;

	private int idx1, idx3, idx10, idx14;

	/// <summary>
	/// Unlike every other bool field here, these seven start true.
	/// </summary>
	private bool init0 = true, init4 = true, init6 = true, init8 = true, init9 = true, init12 = true, init15 = true;

	/// <summary>
	/// The tree that ran last decides ActiveContext: in the tests, ref13, whose tree reports 13,
	/// gives 13 during the chase, and ref2 gives 2 once Health drops to 0.
	/// </summary>
	private readonly Tree ref2, ref5, ref7, ref11, ref13, ref16;

	/// <summary>
	/// ContextType declares no members, but a C# enum holds any int cast to it, so values such as
	/// 13 and 2 pass through unchanged; before anything is assigned, this is the default 0.
	/// </summary>
	private BLBehaviourLibraryPrehistoric.ContextType activeContext;

	/// <summary>
	/// Parameter order must match the field numbers, because Program and the tests pass the tree
	/// for context 2 first and 16 last.
	/// </summary>
	public BTBehaviourLibraryPrehistoricC1T0(Tree ref2, Tree ref5, Tree ref7, Tree ref11, Tree ref13, Tree ref16)
	{
		this.ref2 = ref2;
		this.ref5 = ref5;
		this.ref7 = ref7;
		this.ref11 = ref11;
		this.ref13 = ref13;
		this.ref16 = ref16;
	}

	public override int ActiveContext => (int)activeContext;

	/// <summary>
	/// Tick hands its arguments to Tick1 and Reset hands its arguments to Reset1, unchanged; the
	/// tests pass the tree itself as sender.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data) => Tick1(agent, sender, data);

	public override void Reset(IAgent agent, Tree sender, object data) => Reset1(agent, sender, data);

	/// <summary>
	/// Bare forms. The AIF and DIF fields cache Init handlers and the ATF and DTF fields cache Tick
	/// handlers, each taking sender, string, float, agent and data in the order TickForward invokes
	/// them.
	/// </summary>
	private System.Func<Tree, string, float, IAgent, object, BehaveResult>
		AIFStartAnimation, ATFStartAnimation, AIFStop, ATFStop, AIFWait, ATFWait, AIFDieEffect,
		ATFDieEffect, AIFNotifyDeath, ATFNotifyDeath, AIFAdjustExperience, ATFAdjustExperience,
		AIFDestroy, ATFDestroy, AIFStopFlying, ATFStopFlying, AIFWalkRandomDir, ATFWalkRandomDir,
		AIFEnableBreath, ATFEnableBreath, AIFDragonSeekTarget, ATFDragonSeekTarget, AIFJump, ATFJump,
		AIFFly, ATFFly, AIFSeekTarget, ATFSeekTarget, AIFAttack, ATFAttack, AIFEvadeTarget,
		ATFEvadeTarget, AIFFlyRandomDir, ATFFlyRandomDir, AIFFlyRandomDirHorisontal,
		ATFFlyRandomDirHorisontal, DIFIfNotFlying, DTFIfNotFlying, DIFIfFlying, DTFIfFlying,
		DIFDuration, DTFDuration, DIFIfTargetHigh, DTFIfTargetHigh, DIFIfGrounded, DTFIfGrounded,
		DIFIfRandom, DTFIfRandom, DIFWhileAlive, DTFWhileAlive, DIFWhileTargetNotInRange,
		DTFWhileTargetNotInRange, DIFWhileTargetInRange, DTFWhileTargetInRange, DIFWhileNotCreative,
		DTFWhileNotCreative;

	/// <summary>
	/// Short forms taking only the sender. They are used when the agent has no bare method of that
	/// name; the tests' ShortFormAgent binds here.
	/// </summary>
	private System.Func<Tree, BehaveResult>
		AIFSStartAnimation, ATFSStartAnimation, AIFSStop, ATFSStop, AIFSWait, ATFSWait, AIFSDieEffect,
		ATFSDieEffect, AIFSNotifyDeath, ATFSNotifyDeath, AIFSAdjustExperience, ATFSAdjustExperience,
		AIFSDestroy, ATFSDestroy, AIFSStopFlying, ATFSStopFlying, AIFSWalkRandomDir, ATFSWalkRandomDir,
		AIFSEnableBreath, ATFSEnableBreath, AIFSDragonSeekTarget, ATFSDragonSeekTarget, AIFSJump,
		ATFSJump, AIFSFly, ATFSFly, AIFSSeekTarget, ATFSSeekTarget, AIFSAttack, ATFSAttack,
		AIFSEvadeTarget, ATFSEvadeTarget, AIFSFlyRandomDir, ATFSFlyRandomDir,
		AIFSFlyRandomDirHorisontal, ATFSFlyRandomDirHorisontal, DIFSIfNotFlying, DTFSIfNotFlying,
		DIFSIfFlying, DTFSIfFlying, DIFSDuration, DTFSDuration, DIFSIfTargetHigh, DTFSIfTargetHigh,
		DIFSIfGrounded, DTFSIfGrounded, DIFSIfRandom, DTFSIfRandom, DIFSWhileAlive, DTFSWhileAlive,
		DIFSWhileTargetNotInRange, DTFSWhileTargetNotInRange, DIFSWhileTargetInRange,
		DTFSWhileTargetInRange, DIFSWhileNotCreative, DTFSWhileNotCreative;

	/// <summary>
	/// Plain forms exist only for Tick, because TickForward tries no parameterless Init. Creature's
	/// TickWhileAliveDecorator() binds here.
	/// </summary>
	private System.Func<BehaveResult>
		ATFPStartAnimation, ATFPStop, ATFPWait, ATFPDieEffect, ATFPNotifyDeath, ATFPAdjustExperience,
		ATFPDestroy, ATFPStopFlying, ATFPWalkRandomDir, ATFPEnableBreath, ATFPDragonSeekTarget,
		ATFPJump, ATFPFly, ATFPSeekTarget, ATFPAttack, ATFPEvadeTarget, ATFPFlyRandomDir,
		ATFPFlyRandomDirHorisontal, DTFPIfNotFlying, DTFPIfFlying, DTFPDuration, DTFPIfTargetHigh,
		DTFPIfGrounded, DTFPIfRandom, DTFPWhileAlive, DTFPWhileTargetNotInRange, DTFPWhileTargetInRange,
		DTFPWhileNotCreative;

	/// <summary>
	/// Reset caches in the same three shapes, filled by ResetForward. Forward stores only a
	/// non-null result, so while the agent lacks a Reset method, that lookup is repeated on every
	/// reset.
	/// </summary>
	private System.Action<Tree, string, float, IAgent, object>
		ARFStartAnimation, ARFStop, ARFWait, ARFDieEffect, ARFNotifyDeath, ARFAdjustExperience,
		ARFDestroy, ARFStopFlying, ARFWalkRandomDir, ARFEnableBreath, ARFDragonSeekTarget, ARFJump,
		ARFFly, ARFSeekTarget, ARFAttack, ARFEvadeTarget, ARFFlyRandomDir, ARFFlyRandomDirHorisontal,
		DRFIfNotFlying, DRFIfFlying, DRFDuration, DRFIfTargetHigh, DRFIfGrounded, DRFIfRandom,
		DRFWhileAlive, DRFWhileTargetNotInRange, DRFWhileTargetInRange, DRFWhileNotCreative;

	private System.Action<Tree>
		ARFSStartAnimation, ARFSStop, ARFSWait, ARFSDieEffect, ARFSNotifyDeath, ARFSAdjustExperience,
		ARFSDestroy, ARFSStopFlying, ARFSWalkRandomDir, ARFSEnableBreath, ARFSDragonSeekTarget,
		ARFSJump, ARFSFly, ARFSSeekTarget, ARFSAttack, ARFSEvadeTarget, ARFSFlyRandomDir,
		ARFSFlyRandomDirHorisontal, DRFSIfNotFlying, DRFSIfFlying, DRFSDuration, DRFSIfTargetHigh,
		DRFSIfGrounded, DRFSIfRandom, DRFSWhileAlive, DRFSWhileTargetNotInRange, DRFSWhileTargetInRange,
		DRFSWhileNotCreative;

	private System.Action
		ARFPStartAnimation, ARFPStop, ARFPWait, ARFPDieEffect, ARFPNotifyDeath, ARFPAdjustExperience,
		ARFPDestroy, ARFPStopFlying, ARFPWalkRandomDir, ARFPEnableBreath, ARFPDragonSeekTarget,
		ARFPJump, ARFPFly, ARFPSeekTarget, ARFPAttack, ARFPEvadeTarget, ARFPFlyRandomDir,
		ARFPFlyRandomDirHorisontal, DRFPIfNotFlying, DRFPIfFlying, DRFPDuration, DRFPIfTargetHigh,
		DRFPIfGrounded, DRFPIfRandom, DRFPWhileAlive, DRFPWhileTargetNotInRange, DRFPWhileTargetInRange,
		DRFPWhileNotCreative;

	/// <summary>
	/// Maps a node id to the handler named after it. For example, id 24 with floatParameter 30
	/// calls TickWhileTargetNotInRangeDecorator with 30, which TestAgent logs as
	/// WhileTargetNotInRange 30.
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// A cached delegate keeps the agent it was created on, so ticking a second agent still
		// calls the first one until ResetForwards, as TreeTests checks.
		switch (id)
		{
		// Each case passes the five fields of one handler by ref so TickForward can store what it
		// binds; passing another handler's fields would cache this method under the wrong name.
		case 16:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "EnableBreathAction", ref AIFEnableBreath, ref AIFSEnableBreath, ref ATFEnableBreath, ref ATFSEnableBreath, ref ATFPEnableBreath);
		case 23:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "WhileAliveDecorator", ref DIFWhileAlive, ref DIFSWhileAlive, ref DTFWhileAlive, ref DTFSWhileAlive, ref DTFPWhileAlive);
		case 24:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "WhileTargetNotInRangeDecorator", ref DIFWhileTargetNotInRange, ref DIFSWhileTargetNotInRange, ref DTFWhileTargetNotInRange, ref DTFSWhileTargetNotInRange, ref DTFPWhileTargetNotInRange);
		case 26:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "WhileTargetInRangeDecorator", ref DIFWhileTargetInRange, ref DIFSWhileTargetInRange, ref DTFWhileTargetInRange, ref DTFSWhileTargetInRange, ref DTFPWhileTargetInRange);
		case 29:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "WhileNotCreativeDecorator", ref DIFWhileNotCreative, ref DIFSWhileNotCreative, ref DTFWhileNotCreative, ref DTFSWhileNotCreative, ref DTFPWhileNotCreative);
		case 30:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "IfNotFlyingDecorator", ref DIFIfNotFlying, ref DIFSIfNotFlying, ref DTFIfNotFlying, ref DTFSIfNotFlying, ref DTFPIfNotFlying);
		case 31:
			return TickForward(agent, init, sender, stringParameter, floatParameter, data, "IfFlyingDecorator", ref DIFIfFlying, ref DIFSIfFlying, ref DTFIfFlying, ref DTFSIfFlying, ref DTFPIfFlying);
		// Ids without a case, such as 19, which only C1T4 routes, reach the base and fail.
		default:
			return base.TickAgent(agent, id, init, sender, stringParameter, floatParameter, data);
		}
	}

	/// <summary>
	/// Reset follows the same routing. An agent with no matching Reset method is not called, and
	/// ids without a case do nothing.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		switch (id)
		{
		case 16:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "EnableBreathAction", ref ARFEnableBreath, ref ARFSEnableBreath, ref ARFPEnableBreath);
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
		case 29:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "WhileNotCreativeDecorator", ref DRFWhileNotCreative, ref DRFSWhileNotCreative, ref DRFPWhileNotCreative);
			break;
		case 30:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "IfNotFlyingDecorator", ref DRFIfNotFlying, ref DRFSIfNotFlying, ref DRFPIfNotFlying);
			break;
		case 31:
			ResetForward(agent, sender, stringParameter, floatParameter, data, "IfFlyingDecorator", ref DRFIfFlying, ref DRFSIfFlying, ref DRFPIfFlying);
			break;
		default:
			base.ResetAgent(agent, id, sender, stringParameter, floatParameter, data);
			break;
		}
	}
}
