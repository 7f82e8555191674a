/*
 * Runs one Behave behaviour tree as unrolled node methods. Each TickN advances one node for an
 * agent and returns Success, Failure or Running, and each ResetN puts that node back to its
 * starting state. Sequences keep their current child in an idxN field, and decorators and actions
 * pass an initN flag to sender.TickAgent. Referenced subtrees are ticked through refN objects, and
 * their ActiveContext is copied into activeContext. Every TickN sets its rstN flag, and each
 * ResetN acts only while that flag is set and then clears it, so resets can cascade down the tree
 * without repeating work.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryPrehistoricC1T0 : Tree
{
	/// <summary>
	/// Sets each listed field to null, in blocks of eight sharing a name suffix with prefixes AIF,
	/// AIFS, ATF, ATFS, ATFP, ARF, ARFS and ARFP. A field of the class left out of this list keeps
	/// its value across this call.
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
		AIFWalkRandomDir = null;
		AIFSWalkRandomDir = null;
		ATFWalkRandomDir = null;
		ATFSWalkRandomDir = null;
		ATFPWalkRandomDir = null;
		ARFWalkRandomDir = null;
		ARFSWalkRandomDir = null;
		ARFPWalkRandomDir = null;
		AIFEnableBreath = null;
		AIFSEnableBreath = null;
		ATFEnableBreath = null;
		ATFSEnableBreath = null;
		ATFPEnableBreath = null;
		ARFEnableBreath = null;
		ARFSEnableBreath = null;
		ARFPEnableBreath = null;
		AIFDragonSeekTarget = null;
		AIFSDragonSeekTarget = null;
		ATFDragonSeekTarget = null;
		ATFSDragonSeekTarget = null;
		ATFPDragonSeekTarget = null;
		ARFDragonSeekTarget = null;
		ARFSDragonSeekTarget = null;
		ARFPDragonSeekTarget = null;
		AIFJump = null;
		AIFSJump = null;
		ATFJump = null;
		ATFSJump = null;
		ATFPJump = null;
		ARFJump = null;
		ARFSJump = null;
		ARFPJump = null;
		AIFFly = null;
		AIFSFly = null;
		ATFFly = null;
		ATFSFly = null;
		ATFPFly = null;
		ARFFly = null;
		ARFSFly = null;
		ARFPFly = null;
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
		AIFFlyRandomDir = null;
		AIFSFlyRandomDir = null;
		ATFFlyRandomDir = null;
		ATFSFlyRandomDir = null;
		ATFPFlyRandomDir = null;
		ARFFlyRandomDir = null;
		ARFSFlyRandomDir = null;
		ARFPFlyRandomDir = null;
		AIFFlyRandomDirHorisontal = null;
		AIFSFlyRandomDirHorisontal = null;
		ATFFlyRandomDirHorisontal = null;
		ATFSFlyRandomDirHorisontal = null;
		ATFPFlyRandomDirHorisontal = null;
		ARFFlyRandomDirHorisontal = null;
		ARFSFlyRandomDirHorisontal = null;
		ARFPFlyRandomDirHorisontal = null;
		// From here the fields start with D instead of A and follow the same eight-prefix blocks.
		DIFIfNotFlying = null;
		DIFSIfNotFlying = null;
		DTFIfNotFlying = null;
		DTFSIfNotFlying = null;
		DTFPIfNotFlying = null;
		DRFIfNotFlying = null;
		DRFSIfNotFlying = null;
		DRFPIfNotFlying = null;
		DIFIfFlying = null;
		DIFSIfFlying = null;
		DTFIfFlying = null;
		DTFSIfFlying = null;
		DTFPIfFlying = null;
		DRFIfFlying = null;
		DRFSIfFlying = null;
		DRFPIfFlying = null;
		DIFDuration = null;
		DIFSDuration = null;
		DTFDuration = null;
		DTFSDuration = null;
		DTFPDuration = null;
		DRFDuration = null;
		DRFSDuration = null;
		DRFPDuration = null;
		DIFIfTargetHigh = null;
		DIFSIfTargetHigh = null;
		DTFIfTargetHigh = null;
		DTFSIfTargetHigh = null;
		DTFPIfTargetHigh = null;
		DRFIfTargetHigh = null;
		DRFSIfTargetHigh = null;
		DRFPIfTargetHigh = null;
		DIFIfGrounded = null;
		DIFSIfGrounded = null;
		DTFIfGrounded = null;
		DTFSIfGrounded = null;
		DTFPIfGrounded = null;
		DRFIfGrounded = null;
		DRFSIfGrounded = null;
		DRFPIfGrounded = null;
		DIFIfRandom = null;
		DIFSIfRandom = null;
		DTFIfRandom = null;
		DTFSIfRandom = null;
		DTFPIfRandom = null;
		DRFIfRandom = null;
		DRFSIfRandom = null;
		DRFPIfRandom = null;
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
	/// Decorator node 23 wrapping the Tick14 sequence. If the decorator returns Success, the child
	/// is ticked and its outcome is passed up. If it returns Failure, the child is skipped and the
	/// node reports Success. If it returns Running, the child is still ticked but the node always
	/// answers Running.
	/// </summary>
	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		// Marks the node as ticked so the next Reset0 call actually resets it.
		rst0 = true;
		// init0 is true on the first tick after a reset and false while the node is in progress,
		// so the runtime can tell a fresh start from a continuation. The empty string and 0f are
		// passed unchanged to ResetAgent as well.
		BehaveResult behaveResult = sender.TickAgent(agent, 23, init0, sender, string.Empty, 0f, data);
		// Records this decorator as the last one ticked on the sender tree.
		sender.LastTickedDecorator = 23;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick14(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset0(agent, sender, data);
				return BehaveResult.Failure;
			default:
				Reset0(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Running:
				// Child still running: init0 is cleared so the next tick continues this decorator
				// instead of restarting it.
				init0 = false;
				return BehaveResult.Running;
			}
		// Decorator refused: the whole node counts as Success, so an enclosing sequence moves on
		// rather than failing.
		case BehaveResult.Failure:
			Reset0(agent, sender, data);
			return BehaveResult.Success;
		// Decorator still running: the child is ticked anyway, and if it finishes it is reset at
		// once. For example, a child that succeeds on tick 1 is reset and runs again from its
		// first step on tick 2, while this node keeps reporting Running.
		default:
			switch (Tick14(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset14(agent, sender, data);
				break;
			case BehaveResult.Success:
				Reset14(agent, sender, data);
				break;
			}
			init0 = false;
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Clears init0, resets decorator 23 in the runtime and then the whole Tick14 subtree. The rst0
	/// guard makes a parent's reset a no-op when this node already reset itself.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		if (rst0)
		{
			init0 = true;
			sender.ResetAgent(agent, 23, sender, string.Empty, 0f, data);
			Reset14(agent, sender, data);
			rst0 = false;
		}
	}

	/// <summary>
	/// Three-step sequence selected by idx1: action 16 (Tick12), then decorator node Tick0, then
	/// referenced subtree Tick2. None of the methods here call Tick1, so it is the outermost node
	/// shown.
	/// </summary>
	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		BehaveResult behaveResult;
		switch (idx1)
		{
		case 0:
			behaveResult = Tick12(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick0(agent, sender, data);
			break;
		case 2:
			behaveResult = Tick2(agent, sender, data);
			break;
		// An idx1 outside 0 to 2 resets the node and reports Success.
		default:
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			// A child's Success moves to the next child but returns Running, so each child starts
			// on a later tick. The sequence itself succeeds only after the third child's Success.
			idx1++;
			if (idx1 >= 3)
			{
				Reset1(agent, sender, data);
				return BehaveResult.Success;
			}
			if (idx1 - 1 == 2)
			{
				return Tick1(agent, sender, data);
			}
			return BehaveResult.Running;
		// Any child failing fails the sequence and rewinds it to the first child.
		case BehaveResult.Failure:
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Rewinds to child 0 and resets every child in order. Each child ignores the call unless it
	/// was ticked since its last reset.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		if (rst1)
		{
			idx1 = 0;
			Reset12(agent, sender, data);
			Reset0(agent, sender, data);
			Reset2(agent, sender, data);
			rst1 = false;
		}
	}

	/// <summary>
	/// Ticks the referenced subtree ref2 and reports its result unchanged, resetting it once it
	/// finishes.
	/// </summary>
	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		BehaveResult behaveResult = ref2.Tick(agent, sender, data);
		// activeContext is overwritten after every tick of a reference, Running included, so it
		// holds the context of the most recently ticked reference.
		activeContext = (BLBehaviourLibraryPrehistoric.ContextType)ref2.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset2(agent, sender, data);
			return BehaveResult.Failure;
		// Running leaves the reference untouched so it resumes on the next tick.
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset2(IAgent agent, Tree sender, object data)
	{
		if (rst2)
		{
			ref2.Reset(agent, sender, data);
			rst2 = false;
		}
	}

	/// <summary>
	/// Two-step sequence, Tick4 then Tick6. On tick 1, idx3 is 0 and Tick4 succeeds, so idx3
	/// becomes 1 and Running is returned. On tick 2, Tick6 succeeds and idx3 becomes 2, which
	/// reaches the limit of 2, so the node resets and returns Success.
	/// </summary>
	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		BehaveResult behaveResult;
		switch (idx3)
		{
		case 0:
			behaveResult = Tick4(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick6(agent, sender, data);
			break;
		default:
			Reset3(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			idx3++;
			if (idx3 >= 2)
			{
				Reset3(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset3(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset3(IAgent agent, Tree sender, object data)
	{
		if (rst3)
		{
			idx3 = 0;
			Reset4(agent, sender, data);
			Reset6(agent, sender, data);
			rst3 = false;
		}
	}

	/// <summary>
	/// Decorator node 24 around the referenced subtree Tick13, with the same result mapping as
	/// Tick0.
	/// </summary>
	private BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		rst4 = true;
		// The 30f here, and in ResetAgent below, is a fixed argument of this node; decorators 23,
		// 29, 30 and 31 pass 0f instead.
		BehaveResult behaveResult = sender.TickAgent(agent, 24, init4, sender, string.Empty, 30f, data);
		sender.LastTickedDecorator = 24;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick13(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset4(agent, sender, data);
				return BehaveResult.Failure;
			default:
				Reset4(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Running:
				init4 = false;
				return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset4(agent, sender, data);
			return BehaveResult.Success;
		default:
			switch (Tick13(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset13(agent, sender, data);
				break;
			case BehaveResult.Success:
				Reset13(agent, sender, data);
				break;
			}
			init4 = false;
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets decorator 24 with the same arguments it is ticked with, then resets the Tick13
	/// reference.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		if (rst4)
		{
			init4 = true;
			sender.ResetAgent(agent, 24, sender, string.Empty, 30f, data);
			Reset13(agent, sender, data);
			rst4 = false;
		}
	}

	/// <summary>
	/// Wrapper for reference ref5. No node of this tree ticks it, though Reset5 follows the
	/// same reset pattern as the other references.
	/// </summary>
	private BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		rst5 = true;
		BehaveResult behaveResult = ref5.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryPrehistoric.ContextType)ref5.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset5(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset5(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset5(IAgent agent, Tree sender, object data)
	{
		if (rst5)
		{
			ref5.Reset(agent, sender, data);
			rst5 = false;
		}
	}

	/// <summary>
	/// Decorator node 26 around the Tick10 sequence. A Failure from the decorator makes the node
	/// succeed without ticking that sequence.
	/// </summary>
	private BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		rst6 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 26, init6, sender, string.Empty, 30f, data);
		sender.LastTickedDecorator = 26;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick10(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset6(agent, sender, data);
				return BehaveResult.Failure;
			default:
				Reset6(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Running:
				init6 = false;
				return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset6(agent, sender, data);
			return BehaveResult.Success;
		default:
			switch (Tick10(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset10(agent, sender, data);
				break;
			case BehaveResult.Success:
				Reset10(agent, sender, data);
				break;
			}
			init6 = false;
			return BehaveResult.Running;
		}
	}

	private void Reset6(IAgent agent, Tree sender, object data)
	{
		if (rst6)
		{
			init6 = true;
			sender.ResetAgent(agent, 26, sender, string.Empty, 30f, data);
			Reset10(agent, sender, data);
			rst6 = false;
		}
	}

	/// <summary>
	/// Referenced subtree ref7, ticked only by decorator node Tick8.
	/// </summary>
	private BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		rst7 = true;
		BehaveResult behaveResult = ref7.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryPrehistoric.ContextType)ref7.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset7(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset7(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset7(IAgent agent, Tree sender, object data)
	{
		if (rst7)
		{
			ref7.Reset(agent, sender, data);
			rst7 = false;
		}
	}

	/// <summary>
	/// Decorator node 30 around Tick7, and the first child of the Tick10 sequence.
	/// </summary>
	private BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		rst8 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 30, init8, sender, string.Empty, 0f, data);
		sender.LastTickedDecorator = 30;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick7(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset8(agent, sender, data);
				return BehaveResult.Failure;
			default:
				Reset8(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Running:
				init8 = false;
				return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset8(agent, sender, data);
			return BehaveResult.Success;
		default:
			switch (Tick7(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset7(agent, sender, data);
				break;
			case BehaveResult.Success:
				Reset7(agent, sender, data);
				break;
			}
			init8 = false;
			return BehaveResult.Running;
		}
	}

	private void Reset8(IAgent agent, Tree sender, object data)
	{
		if (rst8)
		{
			init8 = true;
			sender.ResetAgent(agent, 30, sender, string.Empty, 0f, data);
			Reset7(agent, sender, data);
			rst8 = false;
		}
	}

	/// <summary>
	/// Decorator node 31 around Tick11, and the second child of the Tick10 sequence, so it is
	/// ticked only after Tick8 has succeeded.
	/// </summary>
	private BehaveResult Tick9(IAgent agent, Tree sender, object data)
	{
		rst9 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 31, init9, sender, string.Empty, 0f, data);
		sender.LastTickedDecorator = 31;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick11(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset9(agent, sender, data);
				return BehaveResult.Failure;
			default:
				Reset9(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Running:
				init9 = false;
				return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset9(agent, sender, data);
			return BehaveResult.Success;
		default:
			switch (Tick11(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset11(agent, sender, data);
				break;
			case BehaveResult.Success:
				Reset11(agent, sender, data);
				break;
			}
			init9 = false;
			return BehaveResult.Running;
		}
	}

	private void Reset9(IAgent agent, Tree sender, object data)
	{
		if (rst9)
		{
			init9 = true;
			sender.ResetAgent(agent, 31, sender, string.Empty, 0f, data);
			Reset11(agent, sender, data);
			rst9 = false;
		}
	}

	/// <summary>
	/// Two-step sequence, Tick8 then Tick9, with idx10 holding the current step. It finishes only
	/// after two successful child results on separate ticks.
	/// </summary>
	private BehaveResult Tick10(IAgent agent, Tree sender, object data)
	{
		rst10 = true;
		BehaveResult behaveResult;
		switch (idx10)
		{
		case 0:
			behaveResult = Tick8(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick9(agent, sender, data);
			break;
		default:
			Reset10(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			idx10++;
			if (idx10 >= 2)
			{
				Reset10(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset10(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets follow the child order; each child's rst flag makes the call cheap when that child
	/// never ran.
	/// </summary>
	private void Reset10(IAgent agent, Tree sender, object data)
	{
		if (rst10)
		{
			idx10 = 0;
			Reset8(agent, sender, data);
			Reset9(agent, sender, data);
			rst10 = false;
		}
	}

	/// <summary>
	/// Referenced subtree ref11, the child of decorator 31.
	/// </summary>
	private BehaveResult Tick11(IAgent agent, Tree sender, object data)
	{
		rst11 = true;
		BehaveResult behaveResult = ref11.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryPrehistoric.ContextType)ref11.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset11(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset11(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset11(IAgent agent, Tree sender, object data)
	{
		if (rst11)
		{
			ref11.Reset(agent, sender, data);
			rst11 = false;
		}
	}

	/// <summary>
	/// Action node 16, ticked directly through the runtime with the fixed string argument "false"
	/// and 0f.
	/// </summary>
	private BehaveResult Tick12(IAgent agent, Tree sender, object data)
	{
		rst12 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 16, init12, sender, "false", 0f, data);
		// Actions record LastTickedAction rather than LastTickedDecorator.
		sender.LastTickedAction = 16;
		// init12 is true after any finished result, so the next tick starts the action fresh; only
		// Running carries it over as a continuation.
		init12 = behaveResult != BehaveResult.Running;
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
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets action 16 with the same arguments used to tick it.
	/// </summary>
	private void Reset12(IAgent agent, Tree sender, object data)
	{
		if (rst12)
		{
			init12 = true;
			sender.ResetAgent(agent, 16, sender, "false", 0f, data);
			rst12 = false;
		}
	}

	/// <summary>
	/// Referenced subtree ref13, the child of decorator 24.
	/// </summary>
	private BehaveResult Tick13(IAgent agent, Tree sender, object data)
	{
		rst13 = true;
		BehaveResult behaveResult = ref13.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryPrehistoric.ContextType)ref13.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset13(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset13(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset13(IAgent agent, Tree sender, object data)
	{
		if (rst13)
		{
			ref13.Reset(agent, sender, data);
			rst13 = false;
		}
	}

	/// <summary>
	/// Two-step sequence run under decorator 23: Tick15 (decorator 29) first, then the referenced
	/// subtree Tick16.
	/// </summary>
	private BehaveResult Tick14(IAgent agent, Tree sender, object data)
	{
		rst14 = true;
		BehaveResult behaveResult;
		switch (idx14)
		{
		case 0:
			behaveResult = Tick15(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick16(agent, sender, data);
			break;
		default:
			Reset14(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			idx14++;
			if (idx14 >= 2)
			{
				Reset14(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset14(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resetting this sequence also cascades through Tick15 into Tick3 and every node below it.
	/// </summary>
	private void Reset14(IAgent agent, Tree sender, object data)
	{
		if (rst14)
		{
			idx14 = 0;
			Reset15(agent, sender, data);
			Reset16(agent, sender, data);
			rst14 = false;
		}
	}

	/// <summary>
	/// Decorator node 29 around the Tick3 sequence, which in turn holds decorators 24 and 26.
	/// </summary>
	private BehaveResult Tick15(IAgent agent, Tree sender, object data)
	{
		rst15 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 29, init15, sender, string.Empty, 0f, data);
		sender.LastTickedDecorator = 29;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick3(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset15(agent, sender, data);
				return BehaveResult.Failure;
			default:
				Reset15(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Running:
				init15 = false;
				return BehaveResult.Running;
			}
		// As with the other decorators, a refusal yields Success, so Tick14 moves on to Tick16
		// without running Tick3.
		case BehaveResult.Failure:
			Reset15(agent, sender, data);
			return BehaveResult.Success;
		default:
			switch (Tick3(agent, sender, data))
			{
			case BehaveResult.Failure:
				Reset3(agent, sender, data);
				break;
			case BehaveResult.Success:
				Reset3(agent, sender, data);
				break;
			}
			init15 = false;
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets decorator 29 and then the Tick3 subtree.
	/// </summary>
	private void Reset15(IAgent agent, Tree sender, object data)
	{
		if (rst15)
		{
			init15 = true;
			sender.ResetAgent(agent, 29, sender, string.Empty, 0f, data);
			Reset3(agent, sender, data);
			rst15 = false;
		}
	}

	/// <summary>
	/// Referenced subtree ref16, the last step of the Tick14 sequence.
	/// </summary>
	private BehaveResult Tick16(IAgent agent, Tree sender, object data)
	{
		rst16 = true;
		BehaveResult behaveResult = ref16.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryPrehistoric.ContextType)ref16.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset16(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset16(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Passes the reset to ref16 only if it was ticked since its last reset.
	/// </summary>
	private void Reset16(IAgent agent, Tree sender, object data)
	{
		if (rst16)
		{
			ref16.Reset(agent, sender, data);
			rst16 = false;
		}
	}
}
