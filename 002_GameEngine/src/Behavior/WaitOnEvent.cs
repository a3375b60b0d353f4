/*
 * Leaf that keeps running until the named event fires, then succeeds once and clears its flag.
 * Another event is needed before it can succeed again.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior
{
    public class WaitOnEvent : EventReactor
    {
        protected bool notified;

        public WaitOnEvent(string eventName) : base(eventName)
        {
        }

        protected override void OnEvent()
        {
            notified = true;
        }

        public override GameEngine.Core.NodeStatus Update(GameTime time)
        {
            if(notified == false)
            return GameEngine.Core.NodeStatus.Running;
            notified = false;

            return GameEngine.Core.NodeStatus.Success;
        }

    }
}
