/*
 * Decorator that passes update and draw through to its child but ignores Reset, so the child keeps
 * its state.
 */
using GameEngine.Core;
using GameEngine.Behavior.Tree;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public class NoReset : Decorator
    {
        public NoReset(BehaviorNode node)
            : base(node)
        {
        }

        public override void Reset()
        {
        }
    }
}
