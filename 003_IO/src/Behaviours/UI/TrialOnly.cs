using GameEngine;
using GameEngine.Core;
using GameEngine.Behavior.Tree;
using Microsoft.Xna.Framework;

namespace IO.Behaviours.UI
{
    /// <summary>
    /// Represents a decorator that only runs and draws its child node in the trial version.
    /// </summary>
    public class TrialOnly : Decorator
    {
        /// <summary>
        /// Instantiates a new decorator and adds the give node as a child node
        /// </summary>
        /// <param name="node">node to add as child node</param>
        public TrialOnly(BehaviorNode node)
            : base(node)
        {
        }

        /// <summary>
        /// The update method for the node execution
        /// <see cref="GameEngine.Core.BehaviorNode.Update"/>
        /// </summary>
        public override NodeStatus Update(GameTime gameTime)
        {
            // Outside the trial the child is skipped but Success is returned, so a parent sequence
            // carries on.
            if (GameManager.IsTrial)
                return base.Update(gameTime);

            return NodeStatus.Success;
        }

        /// <summary>
        /// Draw device - delegates the Draw call to the child node
        /// <see cref="GameEngine.Core.BehaviorNode.Draw"/>
        /// </summary>
        public override void Draw()
        {
            // Drawing follows the same trial check as Update so hidden content is never rendered.
            if (GameManager.IsTrial)
                base.Draw();
        }
    }
}
