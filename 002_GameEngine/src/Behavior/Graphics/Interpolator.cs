using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    /// <summary>
    /// Produces a value that changes over time; Update advances it.
    /// </summary>
    public abstract class Interpolator
    {
        public float CurrentValue { get; protected set; }

        public abstract NodeStatus Update(GameTime time);

        public abstract void Reset();
    }

    /// <summary>
    /// Goes linearly from one value to another over a number of seconds, then reports Success.
    /// </summary>
    public class PeriodInterpolate : Interpolator
    {
        protected float from, to, seconds, elapsed;

        public PeriodInterpolate(float from, float to, float seconds)
        {
            this.from = from;
            this.to = to;
            this.seconds = seconds;
            Reset();
        }

        public override NodeStatus Update(GameTime time)
        {
            elapsed += (float)time.ElapsedGameTime.TotalSeconds;
            if (elapsed >= seconds)
            {
                CurrentValue = to;
                return NodeStatus.Success;
            }
            CurrentValue = MathHelper.Lerp(from, to, elapsed / seconds);
            return NodeStatus.Running;
        }

        public override void Reset()
        {
            elapsed = 0;
            CurrentValue = from;
        }
    }
}
