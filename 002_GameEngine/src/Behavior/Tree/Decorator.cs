using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    /// <summary>
    /// Provides the behavior of calling an internal node/tree
    /// in various possible ways, depending on the concrete
    /// implementation of <see cref="Decorator"/>.
    /// </summary>
    public abstract class Decorator : BehaviorNode
    {
        /// <summary>
        /// The wrapped node that this Decorator calls.
        /// </summary>
        protected BehaviorNode node;

        /// <summary>
        /// Creates a new instance of the decorator
        /// class.
        /// </summary>
        /// <param name="node">The root node of the subtree decorated.</param>
        public Decorator(BehaviorNode node)
        {
            this.node = node;
        }

        /// <summary>
        /// Calls the update method of
        /// the wrapped node.
        /// </summary>
        /// <param name="gameTime">The elapsed time since
        /// th last update on the behavior tree.</param>
        /// <returns>The status that the wrapped node returns.</returns>
        public override NodeStatus Update(GameTime gameTime)
        {
            return node.Update(gameTime);
        }

        /// <summary>
        /// Calls Reset on the
        /// wrapped node.
        /// </summary>
        public override void Reset()
        {
            node.Reset();
        }

        public override void Draw()
        {
            node.Draw();
        }

        /// <summary>
        /// This node is checked first, so a decorator of the requested type shadows any matching
        /// node below it.
        /// </summary>
        public override TBehavior AccessBehavior<TBehavior>()
        {
            if (this is TBehavior)
                return this as TBehavior;
            // Otherwise the search goes on into the wrapped subtree, which gives null when nothing
            // matches.
            return node.AccessBehavior<TBehavior>();
        }
    }
}
