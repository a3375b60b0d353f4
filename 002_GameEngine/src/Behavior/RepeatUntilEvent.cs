/*
 * Updates a child on every tick, ignoring its result, until the named event fires. From then on
 * Update always returns Success, because notified is never cleared.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior
{
    public class RepeatUntilEvent : EventReactor
    {
        protected BehaviorNode node;
        protected bool notified;

        public RepeatUntilEvent(BehaviorNode node, string eventName)
            : base(eventName)
        {
            this.node = node;
        }

        protected override void OnEvent()
        {
            notified = true;
        }

        public override NodeStatus Update(GameTime time)
        {
            if (notified == true)
            {
                return NodeStatus.Success;
            }

            node.Update(time);

            return NodeStatus.Running;
        }
    }
}
