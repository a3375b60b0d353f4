/*
 * Timing nodes for the behavior tree, each summing the elapsed game time of every update in
 * seconds. WaitThen and DynamicWaitThen hold back their child until the delay has passed. After
 * that they forward updates to the child until it stops returning Running, then reset. WaitThen
 * can draw each new delay randomly around its initial value, while DynamicWaitThen reads its delay
 * from a setting on every frame. Wait just reports success when its time is up and starts over.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Behavior.Tree
{
    /// <summary>
    /// Waits a number of seconds, optionally randomized, before running its child node.
    /// </summary>
    public class WaitThen : Decorator
    {
        protected double _SecondsRemaining;
        private float InitialSeconds;
        public float Seconds;
        private float timeSinceStart;
        /// <summary>
        /// The 1f initializer is overwritten with 0 by the constructor, so randomization stays off
        /// until RandomFactor is set.
        /// </summary>
        private float _RandomFactor = 1f;

        public float RandomFactor
        {
            get { return _RandomFactor; }
            set
            {
                _RandomFactor = value;
                // Setting the factor resets the child and the timer and draws a new delay right
                // away.
                Reset();
            }
        }

        public double SecondsRemaining
        {
            get { return _SecondsRemaining; }
        }

        public WaitThen(float seconds, BehaviorNode node)
            : base(node)
        {
            InitialSeconds = seconds;
            Seconds = seconds;
            _RandomFactor = 0f;
            timeSinceStart = 0f;
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            timeSinceStart += (float)gameTime.ElapsedGameTime.TotalSeconds;
            if (timeSinceStart >= Seconds)
            {
                NodeStatus status = node.Update(gameTime);
                // Once the child succeeds or fails, the wait restarts, so the next update waits
                // the full delay again before rerunning the child.
                if (status != NodeStatus.Running)
                    Reset();
                return status;
            }
            // Updated only while waiting; once the delay has passed it keeps its last value.
            _SecondsRemaining = Seconds - timeSinceStart;
            return NodeStatus.Running;
        }

        public override void Reset()
        {
            node.Reset();
            timeSinceStart = 0f;
            // With factor 0.5 and an initial 4 seconds, the bounds passed are 2 and 6 seconds;
            // with factor 0 the current Seconds is kept.
            if (_RandomFactor != 0f)
                Seconds = RandomHelper.Between((1f - _RandomFactor) * InitialSeconds, (1f + RandomFactor) * InitialSeconds);
        }
    }

    /// <summary>
    /// Waits a number of seconds taken from a setting before running its child node.
    /// </summary>
    public class DynamicWaitThen : Decorator
    {
        private Setting<float> secondsSetting;
        private float timeSinceStart;

        public DynamicWaitThen(Setting<float> secondsSetting, BehaviorNode node)
            : base(node)
        {
            this.secondsSetting = secondsSetting;
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            timeSinceStart += (float)gameTime.ElapsedGameTime.TotalSeconds;
            // The setting is read every frame, so a change made mid-wait is compared at once
            // against the time already accumulated.
            if (timeSinceStart >= (float)secondsSetting)
            {
                NodeStatus status = node.Update(gameTime);
                if (status != NodeStatus.Running)
                    Reset();
                return status;
            }
            return NodeStatus.Running;
        }

        public override void Reset()
        {
            node.Reset();
            timeSinceStart = 0f;
        }
    }

    /// <summary>
    /// Succeeds after a number of seconds.
    /// </summary>
    public class Wait : BehaviorNode
    {
        public double Seconds;
        private float timeSinceStart;

        public Wait(double seconds)
        {
            Seconds = seconds;
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            // Seconds is a double, but the elapsed time is accumulated in a float.
            timeSinceStart += (float)gameTime.ElapsedGameTime.TotalSeconds;
            if (timeSinceStart >= Seconds)
            {
                // Resets before returning success, so the next run starts a fresh wait.
                Reset();
                return NodeStatus.Success;
            }
            return NodeStatus.Running;
        }

        public override void Reset()
        {
            timeSinceStart = 0f;
        }
    }
}
