using GameEngine.Core;

namespace GameEngine.Behavior.Tree
{
    public class Repeater : Decorator
    {
        private int amount;
        private int counter;

        public Repeater(int amount, BehaviorNode node) : base(node)
        {
            this.amount = amount;
        }

        public Repeater(BehaviorNode node) : base(node)
        {
        }

        public override GameEngine.Core.NodeStatus Update(Microsoft.Xna.Framework.GameTime gameTime)
        {
            // An amount of zero repeats forever. Otherwise the last run passes the child's status
            // straight through, so with amount 3 the child runs twice and then reports its own
            // status on the third run.
            if (amount != 0 && counter + 1 >= amount)
                return node.Update(gameTime);

            NodeStatus result = node.Update(gameTime);
            // A failing child stops the repetition and a running child is still in its current run,
            // neither is counted, and the counter is kept until Reset.
            if (result == NodeStatus.Failure || result == NodeStatus.Running)
                return result;

            counter++;
            return NodeStatus.Running;
        }

        public override void Reset()
        {
            counter = 0;
            node.Reset();
        }
    }
}
