/*
 * Leaf that polls the input manager for one input event on each update. While the event is absent
 * it keeps running; once it is present, the delegate's status becomes the node's result.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Input;

namespace GameEngine.Behavior.Input
{
    public class InputEventReactor : BehaviorNode
    {
        public delegate NodeStatus InputReactorDelegate(GameTime gameTime);

        private IInputEvent event_;
        private InputReactorDelegate reactor;

        public InputEventReactor(IInputEvent @event, InputReactorDelegate reactor)
        {
            event_ = @event;
            this.reactor = reactor;
        }

        public override NodeStatus Update(GameTime time)
        {
            // The argument filled by CheckForEvent is discarded; the delegate receives only the
            // game time.
            IInputEventArgument args;

            if (BehaviorNode.Game.InputManager.CheckForEvent(event_, out args))
            {
                return reactor(time);
            }

            return NodeStatus.Running;
        }
    }
}
