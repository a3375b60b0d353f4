/*
 * Two one-shot leaves that fire a named event through the event manager and succeed on the same
 * update; the generic one also passes an argument object captured at construction.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior
{
    public class EventTrigger : BehaviorNode
    {
        protected string eventName;

        public EventTrigger(string eventName)
        {
            this.eventName = eventName;
        }

        public override NodeStatus Update(GameTime time)
        {
            Game.EventManager.TriggerEvent(eventName);
            return NodeStatus.Success;
        }
    }

    public class ParameterEventTrigger<TParams> : EventTrigger
        where TParams : IEventArgs
    {
        private TParams args;

        public ParameterEventTrigger(string eventName, TParams args) : base(eventName)
        {
            this.args = args;
        }

        /// <summary>
        /// Replaces the base Update without calling it, so only the argument-carrying form of the
        /// event is fired.
        /// </summary>
        public override NodeStatus Update(GameTime time)
        {
            Game.EventManager.TriggerEvent(eventName, args);
            return NodeStatus.Success;
        }
    }
}
