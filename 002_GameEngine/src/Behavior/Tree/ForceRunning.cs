/*
 * Decorator that updates its child each tick but discards the child's status and always reports
 * Running.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Behavior.Tree
{
    public class ForceRunning : Decorator
    {
        public ForceRunning(BehaviorNode node)
            : base(node)
        { }

        public override NodeStatus Update(GameTime gameTime)
        {
            node.Update(gameTime);
            return NodeStatus.Running;
        }
    }
}
