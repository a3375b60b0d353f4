/*
 * Picks one child at random and keeps updating that same child while it reports Running. Once the
 * child succeeds or fails, the next Update draws again. An empty selector fails.
 */
using System;
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    public class RandomSelector : CompositeNode
    {
        int nodeIndex = -1;

        public override NodeStatus Update(GameTime time)
        {
            if (_Children.Count == 0) return NodeStatus.Failure;

            if (nodeIndex == -1)
            {
                // If the random value lands exactly on the upper bound, this clamp keeps the index
                // within the list.
                nodeIndex = (int)RandomHelper.Between(0, _Children.Count);
                if (nodeIndex >= _Children.Count)
                {
                    nodeIndex = _Children.Count - 1;
                }
            }
            NodeStatus ns = _Children[nodeIndex].Update(time);
            if (ns == NodeStatus.Success|| ns == NodeStatus.Failure)
            {
                nodeIndex = -1;
            }
            return ns;
        }

        public override void Reset()
        {
            nodeIndex = -1;
            base.Reset();
        }
    }
}
