/*
 * Runs one behaviour tree as hand-unrolled node methods, where each TickN advances one node for
 * one frame and returns Success, Failure or Running, and the matching ResetN puts that node and
 * its children back to their start state. Sequences keep a child index, decorators and actions
 * forward to sender.TickAgent and ResetAgent with a numeric id, an init flag and a float, and ref
 * nodes delegate to another tree and copy its ActiveContext into activeContext. Tick0 runs
 * decorator 23 over a sequence (decorator 29 over [decorator 24 over (action 19, ref6), decorator
 * 26 over (action 19, decorator 27 over ref10, decorator 28 over ref11)], then action 19, then
 * ref18), and after that ref2. Each Tick sets its rst flag so its Reset only does work after the
 * node has run, and every node resets itself as soon as it finishes.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryPrehistoricC1T4 : Tree
{
	/// <summary>
	/// Sets each listed field to null. The names form a grid of one prefix letter, a variant suffix
	/// (IF, IFS, TF, TFS, TFP, RF, RFS, RFP) and a member name, so a field added to the grid needs
	/// its own line here or it keeps its value.
	/// </summary>
	public override void ResetForwards()
	{
		AIFStartAnimation = null;
		AIFSStartAnimation = null;
		ATFStartAnimation = null;
		ATFSStartAnimation = null;
		ATFPStartAnimation = null;
		ARFStartAnimation = null;
		ARFSStartAnimation = null;
		ARFPStartAnimation = null;
		AIFStop = null;
		AIFSStop = null;
		ATFStop = null;
		ATFSStop = null;
		ATFPStop = null;
		ARFStop = null;
		ARFSStop = null;
		ARFPStop = null;
		AIFWait = null;
		AIFSWait = null;
		ATFWait = null;
		ATFSWait = null;
		ATFPWait = null;
		ARFWait = null;
		ARFSWait = null;
		ARFPWait = null;
		AIFDieEffect = null;
		AIFSDieEffect = null;
		ATFDieEffect = null;
		ATFSDieEffect = null;
		ATFPDieEffect = null;
		ARFDieEffect = null;
		ARFSDieEffect = null;
		ARFPDieEffect = null;
		AIFNotifyDeath = null;
		AIFSNotifyDeath = null;
		ATFNotifyDeath = null;
		ATFSNotifyDeath = null;
		ATFPNotifyDeath = null;
		ARFNotifyDeath = null;
		ARFSNotifyDeath = null;
		ARFPNotifyDeath = null;
		AIFAdjustExperience = null;
		AIFSAdjustExperience = null;
		ATFAdjustExperience = null;
		ATFSAdjustExperience = null;
		ATFPAdjustExperience = null;
		ARFAdjustExperience = null;
		ARFSAdjustExperience = null;
		ARFPAdjustExperience = null;
		AIFDestroy = null;
		AIFSDestroy = null;
		ATFDestroy = null;
		ATFSDestroy = null;
		ATFPDestroy = null;
		ARFDestroy = null;
		ARFSDestroy = null;
		ARFPDestroy = null;
		AIFStopFlying = null;
		AIFSStopFlying = null;
		ATFStopFlying = null;
		ATFSStopFlying = null;
		ATFPStopFlying = null;
		ARFStopFlying = null;
		ARFSStopFlying = null;
		ARFPStopFlying = null;
		AIFFlyRandomDir = null;
		AIFSFlyRandomDir = null;
		ATFFlyRandomDir = null;
		ATFSFlyRandomDir = null;
		ATFPFlyRandomDir = null;
		ARFFlyRandomDir = null;
		ARFSFlyRandomDir = null;
		ARFPFlyRandomDir = null;
		AIFSeekTarget = null;
		AIFSSeekTarget = null;
		ATFSeekTarget = null;
		ATFSSeekTarget = null;
		ATFPSeekTarget = null;
		ARFSeekTarget = null;
		ARFSSeekTarget = null;
		ARFPSeekTarget = null;
		AIFAttack = null;
		AIFSAttack = null;
		ATFAttack = null;
		ATFSAttack = null;
		ATFPAttack = null;
		ARFAttack = null;
		ARFSAttack = null;
		ARFPAttack = null;
		AIFEvadeTarget = null;
		AIFSEvadeTarget = null;
		ATFEvadeTarget = null;
		ATFSEvadeTarget = null;
		ATFPEvadeTarget = null;
		ARFEvadeTarget = null;
		ARFSEvadeTarget = null;
		ARFPEvadeTarget = null;
		AIFFly = null;
		AIFSFly = null;
		ATFFly = null;
		ATFSFly = null;
		ATFPFly = null;
		ARFFly = null;
		ARFSFly = null;
		ARFPFly = null;
		// Same clearing for the D-prefixed group, which uses the same eight suffixes as the
		// A-prefixed group above.
		DIFDuration = null;
		DIFSDuration = null;
		DTFDuration = null;
		DTFSDuration = null;
		DTFPDuration = null;
		DRFDuration = null;
		DRFSDuration = null;
		DRFPDuration = null;
		DIFWhileAlive = null;
		DIFSWhileAlive = null;
		DTFWhileAlive = null;
		DTFSWhileAlive = null;
		DTFPWhileAlive = null;
		DRFWhileAlive = null;
		DRFSWhileAlive = null;
		DRFPWhileAlive = null;
		DIFWhileTargetNotInRange = null;
		DIFSWhileTargetNotInRange = null;
		DTFWhileTargetNotInRange = null;
		DTFSWhileTargetNotInRange = null;
		DTFPWhileTargetNotInRange = null;
		DRFWhileTargetNotInRange = null;
		DRFSWhileTargetNotInRange = null;
		DRFPWhileTargetNotInRange = null;
		DIFWhileTargetInRange = null;
		DIFSWhileTargetInRange = null;
		DTFWhileTargetInRange = null;
		DTFSWhileTargetInRange = null;
		DTFPWhileTargetInRange = null;
		DRFWhileTargetInRange = null;
		DRFSWhileTargetInRange = null;
		DRFPWhileTargetInRange = null;
		DIFWhileHealth = null;
		DIFSWhileHealth = null;
		DTFWhileHealth = null;
		DTFSWhileHealth = null;
		DTFPWhileHealth = null;
		DRFWhileHealth = null;
		DRFSWhileHealth = null;
		DRFPWhileHealth = null;
		DIFWhileNotHealth = null;
		DIFSWhileNotHealth = null;
		DTFWhileNotHealth = null;
		DTFSWhileNotHealth = null;
		DTFPWhileNotHealth = null;
		DRFWhileNotHealth = null;
		DRFSWhileNotHealth = null;
		DRFPWhileNotHealth = null;
		DIFWhileNotCreative = null;
		DIFSWhileNotCreative = null;
		DTFWhileNotCreative = null;
		DTFSWhileNotCreative = null;
		DTFPWhileNotCreative = null;
		DRFWhileNotCreative = null;
		DRFSWhileNotCreative = null;
		DRFPWhileNotCreative = null;
	}
	/// <summary>
	/// Outermost sequence in this file: the decorator-23 branch (Tick1) first, then ref2 (Tick2).
	/// No shown method calls it.
	/// </summary>
	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		// Marks the node as ticked so Reset0 will actually clear idx0 and its children.
		this.rst0 = true;
		BehaveResult behaveResult;
		switch (this.idx0)
		{
		case 0:
			behaveResult = Tick1(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick2(agent, sender, data);
			break;
		// An idx0 outside 0..1 means the sequence has nothing left to run, so it resets and counts
		// as done.
		default:
			Reset0(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			// Moving on to the next child. With two children, idx0 reaching 2 means both
			// succeeded.
			this.idx0++;
			if (this.idx0 >= 2)
			{
				Reset0(agent, sender, data);
				return BehaveResult.Success;
			}
			// Only after the first child succeeds (idx0 now 1) does this sequence re-enter itself,
			// so Tick2 starts in the same frame. The other sequences here return Running and wait
			// for the next tick instead.
			if (this.idx0 - 1 == 0)
				return this.Tick0(agent, sender, data);
			return BehaveResult.Running;
		// Any child failure fails the whole sequence and rewinds it, so the next tick starts again
		// from child 0.
		case BehaveResult.Failure:
			Reset0(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Runs only if Tick0 has run since the last reset. It clears idx0 and both children, so a
	/// half-finished Tick1 or Tick2 cannot carry state into the next run.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		if (!this.rst0)
			return;
		this.idx0 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		this.rst0 = false;
	}
	/// <summary>
	/// Decorator 23 wrapped around the Tick15 sequence. The decorator's own result decides how the
	/// child is treated, and every decorator node in this file follows the same pattern.
	/// </summary>
	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		this.rst1 = true;
		// init1 is true on the first tick after a reset and false while the decorator keeps
		// running. It tells TickAgent whether this is a fresh start.
		BehaveResult behaveResult = sender.TickAgent(agent, 23, this.init1, sender, string.Empty, 0f, data);
		// Records this id as the last decorator ticked. The action nodes set LastTickedAction
		// instead.
		sender.LastTickedDecorator = 23;
		switch (behaveResult)
		{
		// Any result other than Success or Failure (Running) still ticks the child. A child that
		// finishes is rewound and the decorator stays Running, so the child repeats for as long as
		// the decorator runs.
		default:
		{
			switch (Tick15(agent, sender, data))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset15(agent, sender, data);
				break;
			}
			}
			// Cleared so later TickAgent calls are not treated as a fresh start until Reset1 sets
			// it again.
			this.init1 = false;
			return BehaveResult.Running;
		}
		// A failing decorator skips its child and reports Success, so the enclosing sequence moves
		// on rather than failing.
		case BehaveResult.Failure:
		{
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		// A succeeding decorator hands control to its child, and the child's final result becomes
		// this node's result.
		case BehaveResult.Success:
		{
			switch (Tick15(agent, sender, data))
			{
			case BehaveResult.Success:
			{
				Reset1(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset1(agent, sender, data);
				return BehaveResult.Failure;
			}
			default:
			{
				this.init1 = false;
				return BehaveResult.Running;
			}
			}
		}
		}
	}
	/// <summary>
	/// Re-arms init1, tells the agent to reset decorator 23 with the same arguments used when
	/// ticking it, and then rewinds the child sequence.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		if (!this.rst1)
			return;
		this.init1 = true;
		sender.ResetAgent(agent, 23, sender, string.Empty, 0f, data);
		Reset15(agent, sender, data);
		this.rst1 = false;
	}
	/// <summary>
	/// Delegates to the ref2 subtree. Its Success and Failure pass straight through, and anything
	/// else is Running.
	/// </summary>
	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		this.rst2 = true;
		BehaveResult behaveResult = this.ref2.Tick(agent, sender, data);
		// activeContext is shared by every ref node in this file, so it holds the context of
		// whichever ref subtree ran last.
		this.activeContext = (BLBehaviourLibraryPrehistoric.ContextType)this.ref2.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
		{
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure:
		{
			Reset2(agent, sender, data);
			return BehaveResult.Failure;
		}
		default:
		{
			return BehaveResult.Running;
		}
		}
	}
	/// <summary>
	/// Resets the ref2 subtree only if it has been ticked since the last reset.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		if (!this.rst2)
			return;
		this.ref2.Reset(agent, sender, data);
		this.rst2 = false;
	}
	/// <summary>
	/// Two-step sequence: decorator 24 (Tick4) then decorator 26 (Tick5). It moves one child per
	/// frame, and Tick16 ticks it.
	/// </summary>
	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		this.rst3 = true;
		BehaveResult behaveResult;
		switch (this.idx3)
		{
		case 0:
			behaveResult = Tick4(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick5(agent, sender, data);
			break;
		default:
			Reset3(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			this.idx3++;
			if (this.idx3 >= 2)
			{
				Reset3(agent, sender, data);
				return BehaveResult.Success;
			}
			// Unlike Tick0, a child's success only advances idx3. The next child first runs on the
			// following tick.
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset3(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Rewinds idx3 and both child decorators, which in turn rewind their own subtrees.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		if (!this.rst3)
			return;
		this.idx3 = 0;
		Reset4(agent, sender, data);
		Reset5(agent, sender, data);
		this.rst3 = false;
	}
	/// <summary>
	/// Decorator 24 with parameter 15f around the Tick13 sequence. Same result handling as Tick1.
	/// </summary>
	private BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		this.rst4 = true;
		// The 15f here must match the 15f passed to ResetAgent in Reset4.
		BehaveResult behaveResult = sender.TickAgent(agent, 24, this.init4, sender, string.Empty, 15f, data);
		sender.LastTickedDecorator = 24;
		switch (behaveResult)
		{
		default:
		{
			switch (Tick13(agent, sender, data))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset13(agent, sender, data);
				break;
			}
			}
			this.init4 = false;
			return BehaveResult.Running;
		}
		case BehaveResult.Failure:
		{
			Reset4(agent, sender, data);
			return BehaveResult.Success;
		}
		case BehaveResult.Success:
		{
			switch (Tick13(agent, sender, data))
			{
			case BehaveResult.Success:
			{
				Reset4(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset4(agent, sender, data);
				return BehaveResult.Failure;
			}
			default:
			{
				this.init4 = false;
				return BehaveResult.Running;
			}
			}
		}
		}
	}
	/// <summary>
	/// Re-arms init4, resets decorator 24 with the same id and float as in Tick4, then rewinds
	/// Tick13.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		if (!this.rst4)
			return;
		this.init4 = true;
		sender.ResetAgent(agent, 24, sender, string.Empty, 15f, data);
		Reset13(agent, sender, data);
		this.rst4 = false;
	}
	/// <summary>
	/// Decorator 26 with parameter 15f around the Tick7 sequence. Same result handling as Tick1.
	/// </summary>
	private BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		this.rst5 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 26, this.init5, sender, string.Empty, 15f, data);
		sender.LastTickedDecorator = 26;
		switch (behaveResult)
		{
		default:
		{
			switch (Tick7(agent, sender, data))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset7(agent, sender, data);
				break;
			}
			}
			this.init5 = false;
			return BehaveResult.Running;
		}
		case BehaveResult.Failure:
		{
			Reset5(agent, sender, data);
			return BehaveResult.Success;
		}
		case BehaveResult.Success:
		{
			switch (Tick7(agent, sender, data))
			{
			case BehaveResult.Success:
			{
				Reset5(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset5(agent, sender, data);
				return BehaveResult.Failure;
			}
			default:
			{
				this.init5 = false;
				return BehaveResult.Running;
			}
			}
		}
		}
	}
	/// <summary>
	/// Re-arms init5, resets decorator 26 with the same arguments as in Tick5, then rewinds Tick7.
	/// </summary>
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		if (!this.rst5)
			return;
		this.init5 = true;
		sender.ResetAgent(agent, 26, sender, string.Empty, 15f, data);
		Reset7(agent, sender, data);
		this.rst5 = false;
	}
	/// <summary>
	/// Delegates to ref6 and copies its ActiveContext into the shared activeContext. Tick13 ticks
	/// it after action 19 succeeds.
	/// </summary>
	private BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		this.rst6 = true;
		BehaveResult behaveResult = this.ref6.Tick(agent, sender, data);
		this.activeContext = (BLBehaviourLibraryPrehistoric.ContextType)this.ref6.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
		{
			Reset6(agent, sender, data);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure:
		{
			Reset6(agent, sender, data);
			return BehaveResult.Failure;
		}
		default:
		{
			return BehaveResult.Running;
		}
		}
	}
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		if (!this.rst6)
			return;
		this.ref6.Reset(agent, sender, data);
		this.rst6 = false;
	}
	/// <summary>
	/// Three-step sequence: action 19 (Tick14), decorator 27 (Tick8), decorator 28 (Tick9). For
	/// example, after two successes idx7 is 2, and a third success makes it 3, which returns
	/// Success.
	/// </summary>
	private BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		this.rst7 = true;
		BehaveResult behaveResult;
		switch (this.idx7)
		{
		case 0:
			behaveResult = Tick14(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick8(agent, sender, data);
			break;
		case 2:
			behaveResult = Tick9(agent, sender, data);
			break;
		default:
			Reset7(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			this.idx7++;
			// 3 is the child count. Adding a child to the switch above means raising this bound
			// and adding its reset to Reset7.
			if (this.idx7 >= 3)
			{
				Reset7(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset7(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Rewinds idx7 and all three children in the same order as the switch in Tick7.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		if (!this.rst7)
			return;
		this.idx7 = 0;
		Reset14(agent, sender, data);
		Reset8(agent, sender, data);
		Reset9(agent, sender, data);
		this.rst7 = false;
	}
	/// <summary>
	/// Decorator 27 with parameter 0.3f around ref10 (Tick10). Same result handling as Tick1.
	/// </summary>
	private BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		this.rst8 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 27, this.init8, sender, string.Empty, 0.3f, data);
		sender.LastTickedDecorator = 27;
		switch (behaveResult)
		{
		default:
		{
			switch (Tick10(agent, sender, data))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset10(agent, sender, data);
				break;
			}
			}
			this.init8 = false;
			return BehaveResult.Running;
		}
		case BehaveResult.Failure:
		{
			Reset8(agent, sender, data);
			return BehaveResult.Success;
		}
		case BehaveResult.Success:
		{
			switch (Tick10(agent, sender, data))
			{
			case BehaveResult.Success:
			{
				Reset8(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset8(agent, sender, data);
				return BehaveResult.Failure;
			}
			default:
			{
				this.init8 = false;
				return BehaveResult.Running;
			}
			}
		}
		}
	}
	/// <summary>
	/// Re-arms init8, resets decorator 27 with the same 0.3f used in Tick8, then resets ref10.
	/// </summary>
	private void Reset8(IAgent agent, Tree sender, object data)
	{
		if (!this.rst8)
			return;
		this.init8 = true;
		sender.ResetAgent(agent, 27, sender, string.Empty, 0.3f, data);
		Reset10(agent, sender, data);
		this.rst8 = false;
	}
	/// <summary>
	/// Decorator 28 with parameter 0.3f around ref11 (Tick11). Same result handling as Tick1.
	/// </summary>
	private BehaveResult Tick9(IAgent agent, Tree sender, object data)
	{
		this.rst9 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 28, this.init9, sender, string.Empty, 0.3f, data);
		sender.LastTickedDecorator = 28;
		switch (behaveResult)
		{
		default:
		{
			switch (Tick11(agent, sender, data))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset11(agent, sender, data);
				break;
			}
			}
			this.init9 = false;
			return BehaveResult.Running;
		}
		case BehaveResult.Failure:
		{
			Reset9(agent, sender, data);
			return BehaveResult.Success;
		}
		case BehaveResult.Success:
		{
			switch (Tick11(agent, sender, data))
			{
			case BehaveResult.Success:
			{
				Reset9(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset9(agent, sender, data);
				return BehaveResult.Failure;
			}
			default:
			{
				this.init9 = false;
				return BehaveResult.Running;
			}
			}
		}
		}
	}
	/// <summary>
	/// Re-arms init9, resets decorator 28 with the same 0.3f used in Tick9, then resets ref11.
	/// </summary>
	private void Reset9(IAgent agent, Tree sender, object data)
	{
		if (!this.rst9)
			return;
		this.init9 = true;
		sender.ResetAgent(agent, 28, sender, string.Empty, 0.3f, data);
		Reset11(agent, sender, data);
		this.rst9 = false;
	}
	/// <summary>
	/// Delegates to ref10. The shared activeContext is overwritten on every tick.
	/// </summary>
	private BehaveResult Tick10(IAgent agent, Tree sender, object data)
	{
		this.rst10 = true;
		BehaveResult behaveResult = this.ref10.Tick(agent, sender, data);
		this.activeContext = (BLBehaviourLibraryPrehistoric.ContextType)this.ref10.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
		{
			Reset10(agent, sender, data);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure:
		{
			Reset10(agent, sender, data);
			return BehaveResult.Failure;
		}
		default:
		{
			return BehaveResult.Running;
		}
		}
	}
	private void Reset10(IAgent agent, Tree sender, object data)
	{
		if (!this.rst10)
			return;
		this.ref10.Reset(agent, sender, data);
		this.rst10 = false;
	}
	/// <summary>
	/// Delegates to ref11 and overwrites activeContext, like the other ref nodes.
	/// </summary>
	private BehaveResult Tick11(IAgent agent, Tree sender, object data)
	{
		this.rst11 = true;
		BehaveResult behaveResult = this.ref11.Tick(agent, sender, data);
		this.activeContext = (BLBehaviourLibraryPrehistoric.ContextType)this.ref11.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
		{
			Reset11(agent, sender, data);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure:
		{
			Reset11(agent, sender, data);
			return BehaveResult.Failure;
		}
		default:
		{
			return BehaveResult.Running;
		}
		}
	}
	private void Reset11(IAgent agent, Tree sender, object data)
	{
		if (!this.rst11)
			return;
		this.ref11.Reset(agent, sender, data);
		this.rst11 = false;
	}
	/// <summary>
	/// Action 19 as the first step of Tick13. Tick14 and Tick17 call the same action id through
	/// their own flags.
	/// </summary>
	private BehaveResult Tick12(IAgent agent, Tree sender, object data)
	{
		this.rst12 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 19, this.init12, sender, string.Empty, 0f, data);
		// Actions record LastTickedAction, while decorators record LastTickedDecorator.
		sender.LastTickedAction = 19;
		// init12 stays false only while the action is Running. Any finished result re-arms it, so
		// the next tick is treated as a fresh start.
		this.init12 = behaveResult != BehaveResult.Running;
		if (behaveResult == BehaveResult.Success)
		{
			Reset12(agent, sender, data);
			return BehaveResult.Success;
		}
		if (behaveResult == BehaveResult.Failure)
		{
			Reset12(agent, sender, data);
			return BehaveResult.Failure;
		}
		// Any result other than Success or Failure is reported as Running, without resetting.
		return BehaveResult.Running;
	}
	/// <summary>
	/// Re-arms init12 and tells the agent to reset action 19 with the same arguments used when
	/// ticking it.
	/// </summary>
	private void Reset12(IAgent agent, Tree sender, object data)
	{
		if (!this.rst12)
			return;
		this.init12 = true;
		sender.ResetAgent(agent, 19, sender, string.Empty, 0f, data);
		this.rst12 = false;
	}
	/// <summary>
	/// Two-step sequence: action 19 (Tick12) then ref6 (Tick6). Decorator 24 ticks it.
	/// </summary>
	private BehaveResult Tick13(IAgent agent, Tree sender, object data)
	{
		this.rst13 = true;
		BehaveResult behaveResult;
		switch (this.idx13)
		{
		case 0:
			behaveResult = Tick12(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick6(agent, sender, data);
			break;
		default:
			Reset13(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			this.idx13++;
			if (this.idx13 >= 2)
			{
				Reset13(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset13(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Rewinds idx13, action 19 and ref6. Each child reset does nothing unless that child has run.
	/// </summary>
	private void Reset13(IAgent agent, Tree sender, object data)
	{
		if (!this.rst13)
			return;
		this.idx13 = 0;
		Reset12(agent, sender, data);
		Reset6(agent, sender, data);
		this.rst13 = false;
	}
	/// <summary>
	/// Action 19 as the first step of the Tick7 sequence. Its init14 flag is separate from init12
	/// and init17, so each use of the action keeps its own fresh-start state.
	/// </summary>
	private BehaveResult Tick14(IAgent agent, Tree sender, object data)
	{
		this.rst14 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 19, this.init14, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 19;
		this.init14 = behaveResult != BehaveResult.Running;
		if (behaveResult == BehaveResult.Success)
		{
			Reset14(agent, sender, data);
			return BehaveResult.Success;
		}
		if (behaveResult == BehaveResult.Failure)
		{
			Reset14(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Re-arms init14 and resets action 19 for this position in the tree.
	/// </summary>
	private void Reset14(IAgent agent, Tree sender, object data)
	{
		if (!this.rst14)
			return;
		this.init14 = true;
		sender.ResetAgent(agent, 19, sender, string.Empty, 0f, data);
		this.rst14 = false;
	}
	/// <summary>
	/// Three-step sequence under decorator 23: decorator 29 (Tick16), action 19 (Tick17), ref18
	/// (Tick18). It advances one child per tick and fails as soon as any child fails.
	/// </summary>
	private BehaveResult Tick15(IAgent agent, Tree sender, object data)
	{
		this.rst15 = true;
		BehaveResult behaveResult;
		switch (this.idx15)
		{
		case 0:
			behaveResult = Tick16(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick17(agent, sender, data);
			break;
		case 2:
			behaveResult = Tick18(agent, sender, data);
			break;
		default:
			Reset15(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			this.idx15++;
			if (this.idx15 >= 3)
			{
				Reset15(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset15(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Rewinds idx15 and all three children. Tick1 also calls it whenever the sequence finishes
	/// while decorator 23 is still Running.
	/// </summary>
	private void Reset15(IAgent agent, Tree sender, object data)
	{
		if (!this.rst15)
			return;
		this.idx15 = 0;
		Reset16(agent, sender, data);
		Reset17(agent, sender, data);
		Reset18(agent, sender, data);
		this.rst15 = false;
	}
	/// <summary>
	/// Decorator 29 around the Tick3 sequence. Same result handling as Tick1, so a failing
	/// decorator 29 skips all of Tick3 and lets Tick15 continue.
	/// </summary>
	private BehaveResult Tick16(IAgent agent, Tree sender, object data)
	{
		this.rst16 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 29, this.init16, sender, string.Empty, 0f, data);
		sender.LastTickedDecorator = 29;
		switch (behaveResult)
		{
		default:
		{
			// While decorator 29 runs, Tick3 is restarted each time it finishes, so decorators 24
			// and 26 repeat.
			switch (Tick3(agent, sender, data))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset3(agent, sender, data);
				break;
			}
			}
			this.init16 = false;
			return BehaveResult.Running;
		}
		case BehaveResult.Failure:
		{
			Reset16(agent, sender, data);
			return BehaveResult.Success;
		}
		case BehaveResult.Success:
		{
			switch (Tick3(agent, sender, data))
			{
			case BehaveResult.Success:
			{
				Reset16(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset16(agent, sender, data);
				return BehaveResult.Failure;
			}
			default:
			{
				this.init16 = false;
				return BehaveResult.Running;
			}
			}
		}
		}
	}
	/// <summary>
	/// Re-arms init16, resets decorator 29, then rewinds Tick3 and, through it, everything down to
	/// the ref nodes.
	/// </summary>
	private void Reset16(IAgent agent, Tree sender, object data)
	{
		if (!this.rst16)
			return;
		this.init16 = true;
		sender.ResetAgent(agent, 29, sender, string.Empty, 0f, data);
		Reset3(agent, sender, data);
		this.rst16 = false;
	}
	/// <summary>
	/// Action 19 as the middle step of Tick15, run only after the decorator-29 branch has succeeded
	/// or been skipped.
	/// </summary>
	private BehaveResult Tick17(IAgent agent, Tree sender, object data)
	{
		this.rst17 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 19, this.init17, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 19;
		this.init17 = behaveResult != BehaveResult.Running;
		if (behaveResult == BehaveResult.Success)
		{
			Reset17(agent, sender, data);
			return BehaveResult.Success;
		}
		if (behaveResult == BehaveResult.Failure)
		{
			Reset17(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset17(IAgent agent, Tree sender, object data)
	{
		if (!this.rst17)
			return;
		this.init17 = true;
		sender.ResetAgent(agent, 19, sender, string.Empty, 0f, data);
		this.rst17 = false;
	}
	/// <summary>
	/// Last step of Tick15. It delegates to ref18 and copies its ActiveContext into the shared
	/// field.
	/// </summary>
	private BehaveResult Tick18(IAgent agent, Tree sender, object data)
	{
		this.rst18 = true;
		BehaveResult behaveResult = this.ref18.Tick(agent, sender, data);
		this.activeContext = (BLBehaviourLibraryPrehistoric.ContextType)this.ref18.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
		{
			Reset18(agent, sender, data);
			return BehaveResult.Success;
		}
		case BehaveResult.Failure:
		{
			Reset18(agent, sender, data);
			return BehaveResult.Failure;
		}
		default:
		{
			return BehaveResult.Running;
		}
		}
	}
	/// <summary>
	/// Resets the ref18 subtree only if Tick18 has run since the last reset.
	/// </summary>
	private void Reset18(IAgent agent, Tree sender, object data)
	{
		if (!this.rst18)
			return;
		this.ref18.Reset(agent, sender, data);
		this.rst18 = false;
	}
}
