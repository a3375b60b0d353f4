/*
 * Lowers an object's alpha linearly from MaxAlpha to 0 over a span in seconds and reports success
 * once it reaches 0; Reset restores MaxAlpha.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using GameEngine.Physics;

namespace GameEngine.Behavior.Graphics
{
    /// <summary>
    /// Behavior which fades out a transparency
    /// </summary>
    public class FadeOut : Behavior<ITransparency>
    {
        /// <summary>
        /// The fade out time in seconds
        /// </summary>
        private float timeSpan;
        private double timeSinceStart = 0;

        /// <summary>
        /// The maximum value of transparency
        /// </summary>
        public float MaxAlpha = 1;


        /// <summary>
        /// Alpha is not changed here, so the object keeps its current alpha until the first Update.
        /// </summary>
        public FadeOut(ITransparency entity, float timespan)
            : base(entity)
        {
            this.timeSpan = timespan;
        }




        public override NodeStatus Update(GameTime time)
        {
            float maxAlpha = this.MaxAlpha;

            timeSinceStart += time.ElapsedGameTime.TotalSeconds;
            // Clamping keeps alpha within 0..MaxAlpha; with a 2-second span and MaxAlpha 0.8, 0.5
            // s elapsed gives (1 - 0.25) * 0.8 = 0.6.
            entity.Alpha = MathHelper.Clamp((1 - (float)timeSinceStart / this.timeSpan) * maxAlpha, 0, maxAlpha);

            if (entity.Alpha <= 0)
            {
                entity.Alpha = 0;
                return NodeStatus.Success;
            }

            return NodeStatus.Running;
        }

        public override void Reset()
        {
            entity.Alpha = MaxAlpha;
            this.timeSinceStart = 0;
        }
    }
}
