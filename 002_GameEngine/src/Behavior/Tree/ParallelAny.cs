/*
 * Composite that updates its children in order and finishes as soon as any child finishes. The
 * first Success or Failure resets the node and is returned, and later children are not updated
 * that tick. With no children it always returns Running.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    public class ParallelAny : CompositeNode
    {
        public override NodeStatus Update(GameTime gameTime)
        {
            BehaviorNode currentState; NodeStatus result;

            for (int i = 0; i < _Children.Count; i++)
            {
                currentState = _Children[i];

                result = currentState.Update(gameTime);

                if (result == NodeStatus.Failure)
                {
                    Reset();
                    return NodeStatus.Failure;
                }
                else if (result == NodeStatus.Success)
                {
                    Reset();
                    return NodeStatus.Success;
                }
            }

            return NodeStatus.Running;
        }
    }
}
