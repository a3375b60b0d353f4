/*
 * Generic input reactor: each update it asks the input manager to fill a fresh TEvent from the
 * stored event pattern and, on a match, returns the delegate's status for that filled event.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Input;

namespace GameEngine.Behavior.Input
{
    public class InputEventReactor<TEvent> : BehaviorNode
        where TEvent : IInputEvent, new()
    {
        public delegate NodeStatus InputReactorDelegate(TEvent @event, GameTime gameTime);

        private TEvent @event;
        private InputReactorDelegate reactor;

        public TEvent Event
        {
            set { @event = value; }
            get { return @event; }
        }

        public InputEventReactor(TEvent @event, InputReactorDelegate reactor)
        {
            this.@event = @event;
            this.reactor = reactor;
        }

        public override NodeStatus Update(GameTime time)
        {
            // An inactive node reports Running rather than Failure, so its parent keeps waiting.
            if (IsActive == false)
            {
                return NodeStatus.Running;
            }

            // A new instance is made on every update, which the new() constraint allows, so no
            // data from an earlier match carries over.
            TEvent args = new TEvent();

            if (Game.InputManager.GetEvent(@event, ref args))
            {
                return reactor(args, time);
            }

            return NodeStatus.Running;
        }
    }
}
