/*
 * Drives behaviour-tree nodes with a fixed 16 ms frame and scripted Action leaves. The returned
 * statuses and run counters show which children each node updates and when it ends.
 */
using System;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using Microsoft.Xna.Framework;
using Xunit;
using Action = GameEngine.Behavior.Tree.Action;

namespace Tests.GameEngine.Behavior
{
    public class TreeNodeTests
    {
        static readonly GameTime Frame = new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(16));

        /// <summary>
        /// Each call gives the next scripted answer, then repeats the last one; i sits in the
        /// closure, so each Action keeps its own place: (Running, Failure, Success) yields Running,
        /// Failure, Success, Success.
        /// </summary>
        static Action Returns(params NodeStatus[] answers)
        {
            int i = 0;
            return new Action(t => answers[Math.Min(i++, answers.Length - 1)]);
        }

        [Fact]
        public void SequenceRunsChildrenInTurnAndStartsOverAfterAFailure()
        {
            int firstRuns = 0;
            var sequence = new Sequence
            {
                new Action(t => { firstRuns++; return NodeStatus.Success; }),
                Returns(NodeStatus.Running, NodeStatus.Failure, NodeStatus.Success),
            };

            Assert.Equal(NodeStatus.Running, sequence.Update(Frame)); // first child done
            Assert.Equal(NodeStatus.Running, sequence.Update(Frame)); // second still running
            Assert.Equal(NodeStatus.Failure, sequence.Update(Frame)); // second fails: back to the start
            // One child runs per update: the fourth update reruns the first child (firstRuns
            // becomes 2), and the fifth gets the second child's last answer, Success, which ends
            // the sequence.
            Assert.Equal(NodeStatus.Running, sequence.Update(Frame));
            Assert.Equal(2, firstRuns);
            Assert.Equal(NodeStatus.Success, sequence.Update(Frame));
        }

        [Fact]
        public void ParallelEndsWhenItsMasterSucceedsAndFailsWhenAnyChildFails()
        {
            // Child 0 is the master: on the second update it succeeds while child 1 is still
            // running, and the parallel returns Success.
            var parallel = new Parallel(0) { Returns(NodeStatus.Running, NodeStatus.Success), Returns(NodeStatus.Running) };
            Assert.Equal(NodeStatus.Running, parallel.Update(Frame));
            Assert.Equal(NodeStatus.Success, parallel.Update(Frame));

            // With no master given, no child's Running ends the node, but child 1's Failure on the
            // second update fails the whole node.
            var failing = new Parallel { Returns(NodeStatus.Running), Returns(NodeStatus.Running, NodeStatus.Failure) };
            Assert.Equal(NodeStatus.Running, failing.Update(Frame));
            Assert.Equal(NodeStatus.Failure, failing.Update(Frame));
        }

        [Fact]
        public void WatchRunsItsChildUntilTheConditionSucceeds()
        {
            // As the game's AllPlayersDead: RUNNING while anyone lives, SUCCESS once all are dead.
            bool allDead = false;
            int childRuns = 0;
            var watch = new Watch(t => allDead ? NodeStatus.SUCCESS : NodeStatus.RUNNING,
                new Action(t => { childRuns++; return NodeStatus.Running; }));

            Assert.Equal(NodeStatus.Running, watch.Update(Frame));
            allDead = true;
            // The condition now answers SUCCESS, so Watch returns Success without running its
            // child again, and childRuns stays at 1.
            Assert.Equal(NodeStatus.Success, watch.Update(Frame));
            Assert.Equal(1, childRuns);
        }

        enum Mode { Play, Pause }

        [Fact]
        public void SwitchRunsOnlyTheCaseOfTheSettingsValue()
        {
            var mode = new Setting<Mode>(Mode.Play);
            int play = 0, pause = 0;
            var @switch = new Switch<Mode>(mode)
            {
                { Mode.Play, new Action(t => { play++; return NodeStatus.Running; }) },
                { Mode.Pause, new Action(t => { pause++; return NodeStatus.Success; }) },
            };

            @switch.Update(Frame);
            mode.SetValue(Mode.Pause);
            // Only the Play case ran before SetValue and only the Pause case ran after it,
            // returning its Success; hence both counters are 1.
            Assert.Equal(NodeStatus.Success, @switch.Update(Frame));
            Assert.Equal(1, play);
            Assert.Equal(1, pause);
        }
    }
}
