/*
 * Wraps a child that runs only after the named event has fired. The child is then updated every
 * tick until it succeeds, which re-arms the wait for the next event.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Behavior
{
    public class ReactOnEvent : EventReactor
    {
        protected BehaviorNode node;
        protected bool notified;

        public ReactOnEvent(BehaviorNode node, string eventName)
            : base(eventName)
        {
            this.node = node;
        }

        protected override void OnEvent()
        {
            notified = true;
        }

        public override GameEngine.Core.NodeStatus Update(GameTime time)
        {
            if (notified == false)
            {
                return NodeStatus.Running;
            }

            NodeStatus status = node.Update(time);

            // Only Success clears the flag; on Failure or Running the child is updated again next
            // tick without needing a new event.
            if (status == NodeStatus.Success)
            {
                notified = false;
            }

            return status;
        }
    }
}
