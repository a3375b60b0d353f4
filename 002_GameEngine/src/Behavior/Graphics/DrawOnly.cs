using GameEngine.Behavior.Tree;
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    /// <summary>
    /// Only draws the decorated tree. No update logic.
    /// </summary>
    public class DrawOnly : Decorator
    {
        /// <summary>
        /// Create the decorator object.
        /// </summary>
        /// <param name="node">The subtree that only draws.</param>
        public DrawOnly(BehaviorNode node)
            : base(node)
        { }

        /// <summary>
        /// Return success, no update logic.
        /// </summary>
        /// <param name="time">Current time.</param>
        /// <returns>Success.</returns>
        public override NodeStatus Update(GameTime time)
        {
            // The child is never updated, so its state stays frozen while it keeps drawing.
            return NodeStatus.Success;
        }

        /// <summary>
        /// Draw the subtree.
        /// </summary>
        public override void Draw()
        {
            node.Draw();
        }

        /// <summary>
        /// Stop the child node from resetting its state. We want it to resume as we last left it.
        /// </summary>
        public override void Reset()
        {
        }
    }
}
