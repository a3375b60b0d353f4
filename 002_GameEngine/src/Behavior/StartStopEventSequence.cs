/*
 * Sequence of two children: a RepeatBetweenEvents that updates node1 from event1 until event2,
 * followed by node2.
 */
using GameEngine.Core;
using GameEngine.Behavior.Tree;

namespace GameEngine.Behavior
{
    public class StartStopEventSequence : Sequence
    {
        public StartStopEventSequence(string event1, BehaviorNode node1, string event2, BehaviorNode node2)
        {
            Add(new RepeatBetweenEvents(node1, event1, event2));
            Add(node2);
        }
    }


}
