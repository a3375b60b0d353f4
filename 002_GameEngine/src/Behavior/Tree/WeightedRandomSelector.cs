/*
 * A behavior-tree selector that chooses a child by weight. Each child is wrapped in a
 * WeightedRandomOutcome carrying a Probability. Update makes a roulette draw over the current
 * weights, then keeps updating the chosen child until it succeeds or fails.
 */
using System;

using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    public class WeightedRandomOutcome : Decorator
    {
        public float Probability = 1.0f;

        public WeightedRandomOutcome(float probability, BehaviorNode node) : base(node)
        { 
            this.Probability = probability;
        }
    }

    public class WeightedRandomSelector : CompositeNode<WeightedRandomOutcome>
    {
        int nodeIndex = -1;

        /// <summary>
        /// Divides each weight by the square root of the sum of their squares. Weights 3 and 4
        /// become 0.6 and 0.8. A total of zero leaves every weight as it was.
        /// </summary>
        protected void NormalizeWeights()
        {
            if (Children.Count == 0)
            {
                return;
            }

            float sum = 0.0f;
            foreach (WeightedRandomOutcome child in Children)
            {
                sum += child.Probability * child.Probability;
            }

            sum = (float)Math.Sqrt(sum);

            if (sum > 0.0f)
            {
                foreach (WeightedRandomOutcome child in Children)
                {
                    child.Probability /= sum;
                }
            }
        }


        public float ProbabilitySum()
        {
            float sum = 0;
            foreach (WeightedRandomOutcome wro in _Children)
            {
                sum += wro.Probability;
            }
            return sum;
        }

        public override void Reset()
        {
            nodeIndex = -1;
            base.Reset();
        }

        public override NodeStatus Update(GameTime time)
        {
            if (_Children.Count == 0) return NodeStatus.Failure;

            if (nodeIndex == -1)
            {
                // Roulette draw: a uniform value is scaled to the weight total, and each weight is
                // subtracted in turn until the value drops to zero. With weights 1 and 3, a draw
                // of 0.5 becomes 2.0, then 1.0 after the first weight, then -2.0 after the second,
                // so the second child is chosen. If all weights are zero, the first child is
                // taken.
                double rnd = RandomHelper.Random.NextDouble();
                rnd *= ProbabilitySum();
                for (int i = 0; i < _Children.Count; i++)
                {
                    WeightedRandomOutcome child = _Children[i];
                    rnd -= child.Probability;
                    if (rnd <= 0)
                    {
                        nodeIndex = i;
                        break;
                    }
                }
            }

            // If the loop picked no child, the node fails and the next Update draws again.
            if (nodeIndex < 0) return NodeStatus.Failure;


            NodeStatus ns = _Children[nodeIndex].Update(time);
            if (ns == NodeStatus.Success || ns == NodeStatus.Failure)
            {
                nodeIndex = -1;
            }

            return ns;
        }
    }
}
