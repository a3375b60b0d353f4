/*
 * Composite that updates every unfinished child on each tick and succeeds once each child has
 * succeeded at least once. A flag list indexed like _Children records which children have
 * finished. Any child failing resets the flags and fails the whole node, and the flags are also
 * reset after overall success.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;
using System.Collections.Generic;

namespace GameEngine.Behavior.Tree
{
    public class ParallelAllOnce : CompositeNode
    {
        /// <summary>
        /// Must stay index-aligned with _Children, which is why Add, Remove and Clear change both
        /// lists together.
        /// </summary>
        private List<bool> succeded = new List<bool>();

        public override void Add(BehaviorNode child)
        {
            base.Add(child);
            succeded.Add(false);
        }

        public void Clear()
        {
            succeded.Clear();
            _Children.Clear();
        }

        /// <summary>
        /// Removes matching entries from both lists at the same index, so each flag still belongs
        /// to its child.
        /// </summary>
        public void Remove(BehaviorNode node)
        {
            for (int i = 0; i < _Children.Count; i++)
            {
                if (node == _Children[i])
                {
                    _Children.RemoveAt(i);
                    succeded.RemoveAt(i);
                }
            }
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            for (int i = 0; i < _Children.Count; i++)
            {
                bool lastResult = succeded[i];
                if (lastResult == false)
                {
                    BehaviorNode currentState = _Children[i];

                    NodeStatus result = currentState.Update(gameTime);

                    if (result == NodeStatus.Failure)
                    {
                        Reset();
                        return NodeStatus.Failure;
                    }
                    else if (result == NodeStatus.Success)
                    {
                        // Returns as soon as one child first succeeds, so later children are
                        // skipped this tick. For example, if child 0 succeeds now, child 1 waits
                        // until the next update.
                        succeded[i] = true;
                        return NodeStatus.Running;
                    }
                }
            }

            // Reached only when no child newly succeeded this tick. With zero children, done stays
            // true and the node succeeds immediately.
            bool done = true;

            for (int i = 0; i < succeded.Count; i++)
            {
                if (succeded[i] == false)
                {
                    done = false;
                }
            }

            if (done == true)
            {
                Reset();
                return NodeStatus.Success;
            }

            return NodeStatus.Running;
        }

        /// <summary>
        /// Only children that have not yet succeeded are drawn.
        /// </summary>
        public override void Draw()
        {
            for (int i = 0; i < _Children.Count; i++)
			{
                if (succeded[i] == false)
                {
                    _Children[i].Draw();
                }                
			}            
        }

        /// <summary>
        /// Clears every success flag after the base reset, so the next update runs all children
        /// again.
        /// </summary>
        public override void Reset()
        {
            base.Reset();

            for (int i = 0; i < succeded.Count; i++)
            {
                succeded[i] = false;
            }
        }
    }
}
