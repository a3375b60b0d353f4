/*
 * Updates a child node on every tick from the start event until the stop event, ignoring its
 * status. It then succeeds once and resets both flags so the cycle can repeat.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior
{
    public class RepeatBetweenEvents : BehaviorNode
    {
        protected bool startTriggered;
        protected bool endTriggered;
        protected BehaviorNode node;

        public RepeatBetweenEvents(BehaviorNode node,
            string startEvent, string stopEvent)
        {
            this.node = node;
            Game.EventManager.RegisterListener(startEvent, OnStartEvent);
            Game.EventManager.RegisterListener(stopEvent, OnStopEvent);
        }

        protected void OnStartEvent()
        {
            startTriggered = true;
        }

        protected void OnStopEvent()
        {
            endTriggered = true;
        }

        public override NodeStatus Update(GameTime time)
        {
            // The stop check comes first, so a stop event alone makes the node succeed even if
            // start never fired and the child never ran.
            if (endTriggered == true)
            {
                startTriggered = false;
                endTriggered = false;
                return NodeStatus.Success;
            }

            if (startTriggered == true)
            {
                // The child's status is discarded, so a finished child keeps being updated while
                // the window stays open.
                node.Update(time);
            }

            return NodeStatus.Running;
        }
    }
}
