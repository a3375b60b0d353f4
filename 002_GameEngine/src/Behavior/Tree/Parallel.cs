/*
 * Updates its children side by side, in list order, on each tick. A Failure from any child resets
 * all children and fails at once, so later children skip that tick. When a master is set, by
 * reference or by index, its Success resets the node and succeeds even while others still run.
 * Otherwise the node stays Running until no child reports Running, then resets and succeeds.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    public class Parallel : CompositeNode
    {
        protected BehaviorNode masterNode;
        /// <summary>
        /// -1 matches no index, so only masterNode can end the node early.
        /// </summary>
        protected int masterIndex = -1;

        public Parallel()
        {
        }

        public Parallel(BehaviorNode masterNode)
        {
            this.masterNode = masterNode;
            Add(masterNode);
        }

        public Parallel(int masterIndex)
        {
            this.masterIndex = masterIndex;
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            bool allFinished = true;
            for (int i = 0; i < _Children.Count; i++)
            {
                BehaviorNode child = _Children[i];
                NodeStatus status = child.Update(gameTime);

                if (status == NodeStatus.Failure)
                {
                    Reset();
                    return NodeStatus.Failure;
                }

                if (child == masterNode || i == masterIndex)
                {
                    if (status == NodeStatus.Success)
                    {
                        Reset();
                        return NodeStatus.Success;
                    }
                }

                if (status == NodeStatus.Running)
                    allFinished = false;
            }

            if (allFinished)
                Reset();

            if (!allFinished)
                return NodeStatus.Running;

            return NodeStatus.Success;
        }
    }

    public class While : Parallel
    {
        protected BehaviorNode node1;
        protected BehaviorNode node2;

        /// <summary>
        /// Keeps node2 running alongside node1 and ends when node1 succeeds or either child fails.
        /// </summary>
        public While(BehaviorNode node1, BehaviorNode node2)
        {
            masterNode = node1;
            Add(node1);
            Add(node2);
        }
    }
}
