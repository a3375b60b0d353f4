using System;
using GameEngine.Core;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Behavior.Graphics
{
    /// <summary>
    /// Fades in and out a transparency
    /// </summary>
    public class FadeInOut<TEntity> : Behavior<TEntity>
        where TEntity : ITransparency
    {

        private float timeSinceStart = 0;

        /// <summary>
        /// Span of the fade in out
        /// </summary>
        private float timeSpan;

        /// <summary>
        /// Where the 100% transparency is
        /// </summary>
        private FadePeak peak;


        /// <summary>
        /// Instantiates a new Fade InOut
        /// </summary>
        /// <param name="entity">Entity to be fade in out</param>
        /// <param name="timespan">Span of the fade in out</param>
        /// <param name="peak">Peak position</param>
        public FadeInOut(TEntity entity, float timespan, FadePeak peak)
            : base(entity)
        {

            this.peak = peak;
            this.timeSpan = timespan;
            this.timeSinceStart = 0;
        }

        /// <summary>
        /// Each cycle lasts timeSpan seconds and ends with Alpha at 0. When it ends, time is reset
        /// so the same instance can run again.
        /// </summary>
        public override NodeStatus Update(GameTime time)
        {
            this.timeSinceStart += (float)time.ElapsedGameTime.TotalSeconds;

            // check that alpha drops back to 0 after this
            if (this.timeSinceStart > this.timeSpan)
            {
                this.timeSinceStart = 0;
                entity.Alpha = 0;
                return NodeStatus.Success;
            }

            // phase runs from 0 to 1 over the span.
            float phase = this.timeSinceStart / this.timeSpan;

            if (this.peak == FadePeak.Beginning)
            {
                // the tenth is so the peak is exactly 1
                entity.Alpha = (phase) * (1 - phase) * (1 - phase) * 6.7f;
            }
            else if (this.peak == FadePeak.Middle)
            {
                // Parabola that is 0 at both ends and reaches exactly 1 at phase 0.5.
                entity.Alpha = 4 * (phase) * (1 - phase);
            }
            else if (this.peak == FadePeak.End)
            {
                // mirror of the Beginning curve, peaking near the end
                entity.Alpha = (1 - phase) * (phase) * (phase) * 6.7f;
            }

            return NodeStatus.Running;

        }

        public override void Reset()
        {
            this.timeSinceStart = 0;
            entity.Alpha = 0;
        }
    }
}
