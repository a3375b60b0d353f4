/*
 * Behavior-tree node that registers its event listener on its first Update and sets a flag when
 * the named event fires. While the flag is set, Update runs ReactBehavior until it stops returning
 * Running, then clears the flag. With ContinueListening false it then unregisters and returns
 * Success once; otherwise it returns Running indefinitely. Reset clears the flag, unregisters and
 * resets the reaction.
 */
#region Using Statements
using GameEngine.Core;
using Microsoft.Xna.Framework;
#endregion

namespace GameEngine.Behavior {
	/// <summary>
	/// Listens for a named event and runs the reaction behavior once the event has fired.
	/// </summary>
	public abstract class ParameterEventReactor<T> : BehaviorNode {

		protected bool listening = false;
		protected bool eventTriggered = false;
		protected string eventName;
		//The behavior to activate after the event
		public BehaviorNode ReactBehavior;
		public bool ContinueListening = true;

		protected ParameterEventReactor(string eventName) {
			this.eventName = eventName;
		}

		public override NodeStatus Update(GameTime time) {
			if (!listening) {
				listening = true;
				Game.EventManager.RegisterListener<T>(eventName, new ParameterEventDelegate<T>(OnEvent));
			}
			if (eventTriggered) {
				if (ReactBehavior != null) {
					NodeStatus a = ReactBehavior.Update(time);
					if (a == NodeStatus.Failure)
						return NodeStatus.Failure;

					if (a == NodeStatus.Running)
						return NodeStatus.Running;
				}
				// The flag is cleared only after the reaction finishes, so a Running or Failure
				// result keeps it set and the reaction resumes on the next Update.
				eventTriggered = false;
				if (!ContinueListening) {
					listening = false;
					Game.EventManager.UnregisterListener<T>(eventName, new ParameterEventDelegate<T>(OnEvent));
					return NodeStatus.Success;
				}
			}

			return NodeStatus.Running;
		}

		public override void Reset() {
			eventTriggered = false;
			if (listening) {
				Game.EventManager.UnregisterListener<T>(eventName, new ParameterEventDelegate<T>(OnEvent));
				listening = false;
			}
			if (ReactBehavior != null)
				ReactBehavior.Reset();
		}

		protected virtual void OnEvent(T parameters) {
			eventTriggered = true;
		}
	}
}
