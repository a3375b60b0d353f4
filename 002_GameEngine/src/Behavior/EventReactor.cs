/*
 * Base for event-driven nodes: construction registers the subclass's OnEvent with the event
 * manager under the given event name.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior
{
    public abstract class EventReactor : BehaviorNode
    {
        protected abstract void OnEvent();

        protected EventReactor(string eventName)
        {
            Game.EventManager.RegisterListener(eventName, OnEvent);
        }
    }
}
