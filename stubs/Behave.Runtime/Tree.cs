// Stands in for the Behave runtime: the base of every generated tree, with what the trees call
// and the look-up that binds a tree's forwards to its agent's handler methods.
using System;

namespace Behave.Runtime
{
	public abstract class Tree
	{
		public int LastTickedAction { get; set; }

		public int LastTickedDecorator { get; set; }

		public abstract int ActiveContext { get; }

		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);

		public abstract void Reset(IAgent agent, Tree sender, object data);

		/// <summary>
		/// Drops the cached handlers, so the next tick looks them up again.
		/// </summary>
		public virtual void ResetForwards()
		{
		}

		/// <summary>
		/// Ticks the agent's handler for a node id. The base routes no id.
		/// </summary>
		public virtual BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
		{
			return BehaveResult.Failure;
		}

		public virtual void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
		{
		}

		/// <summary>
		/// Binds a null forward to the agent's method of that name and the forward's shape, and
		/// keeps it after that; it stays null where the agent has no such method.
		/// </summary>
		protected static T Forward<T>(ref T forward, IAgent agent, string method) where T : Delegate
		{
			if (forward == null)
			{
				forward = (T)Delegate.CreateDelegate(typeof(T), agent, method, false, false);
			}
			return forward;
		}

		/// <summary>
		/// Runs the agent's Init&lt;handler&gt; first on an init tick, failing the node where it
		/// fails, then gives the result of Tick&lt;handler&gt; in the bare form, else the short
		/// (sender only), else the plain (no arguments); with no tick handler the node fails.
		/// </summary>
		protected static BehaveResult TickForward(IAgent agent, bool init, Tree sender, string stringParameter, float floatParameter, object data, string handler,
			ref Func<Tree, string, float, IAgent, object, BehaveResult> initBare, ref Func<Tree, BehaveResult> initShort,
			ref Func<Tree, string, float, IAgent, object, BehaveResult> tickBare, ref Func<Tree, BehaveResult> tickShort, ref Func<BehaveResult> tickPlain)
		{
			if (init)
			{
				BehaveResult? started = Forward(ref initBare, agent, "Init" + handler)?.Invoke(sender, stringParameter, floatParameter, agent, data)
					?? Forward(ref initShort, agent, "Init" + handler)?.Invoke(sender);
				if (started == BehaveResult.Failure)
				{
					return BehaveResult.Failure;
				}
			}
			return Forward(ref tickBare, agent, "Tick" + handler)?.Invoke(sender, stringParameter, floatParameter, agent, data)
				?? Forward(ref tickShort, agent, "Tick" + handler)?.Invoke(sender)
				?? Forward(ref tickPlain, agent, "Tick" + handler)?.Invoke()
				?? BehaveResult.Failure;
		}

		/// <summary>
		/// Calls the agent's Reset&lt;handler&gt; in the first form it has, as TickForward does.
		/// </summary>
		protected static void ResetForward(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data, string handler,
			ref Action<Tree, string, float, IAgent, object> resetBare, ref Action<Tree> resetShort, ref Action resetPlain)
		{
			if (Forward(ref resetBare, agent, "Reset" + handler) != null)
			{
				resetBare(sender, stringParameter, floatParameter, agent, data);
			}
			else if (Forward(ref resetShort, agent, "Reset" + handler) != null)
			{
				resetShort(sender);
			}
			else
			{
				Forward(ref resetPlain, agent, "Reset" + handler)?.Invoke();
			}
		}
	}
}
