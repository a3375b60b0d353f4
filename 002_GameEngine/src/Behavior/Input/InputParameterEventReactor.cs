/*
 * Input reactor whose delegate receives the event's typed argument struct. CheckForEvent fills
 * args, and on a match the delegate's status is returned; otherwise the node keeps running.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Input;

namespace GameEngine.Behavior.Input
{
    public class InputParameterEventReactor<T> : BehaviorNode
        where T : struct, IInputEventArgument
    {
        public delegate NodeStatus InputReactorDelegate(T args, GameTime gameTime);

        private IInputEvent event_;
        private InputReactorDelegate reactor;

        public InputParameterEventReactor(IInputEvent @event, InputReactorDelegate reactor)
        {
            event_ = @event;
            this.reactor = reactor;
        }

        public override NodeStatus Update(GameTime time)
        {
            T args;

            if (BehaviorNode.Game.InputManager.CheckForEvent(event_, out args))
            {
                return reactor(args, time);
            }

            return NodeStatus.Running;
        }
    }
}
