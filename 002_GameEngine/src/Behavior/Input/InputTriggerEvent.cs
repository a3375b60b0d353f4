/*
 * Behavior node that polls the input manager for one input event on each update and, when the
 * event occurs, fires a game event trigger.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using GameEngine.Graphics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Resources;
using GameEngine.Scene;
using GameEngine.Core;
using GameEngine.Input;

namespace GameEngine.Behavior.Input
{
	public class InputTriggerEvent<TInputEvent> : BehaviorNode where TInputEvent : IInputEvent
	{
		TInputEvent @event;
		EventManager.TriggerInfo triggerInfo;

		public InputTriggerEvent(TInputEvent inputEvent, EventManager.TriggerInfo gameEventTrigger)
		{
			this.@event = inputEvent;
			this.triggerInfo = gameEventTrigger;
		}

		public override NodeStatus Update(GameTime time)
		{
			bool result = Game.InputManager.CheckForEvent(@event);
			if (result)
			{
				// The trigger fires on each update where the event matches, and the node then
				// reports Success; until then it stays Running so the tree keeps polling.
				EventManager.Instance.TriggerEvent(triggerInfo);
				return NodeStatus.Success;
			}
			return NodeStatus.Running;
		}
	}
}
