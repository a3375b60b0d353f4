/*
 * Raises an object's alpha linearly from 0, set in the constructor, to 1 over a span in seconds,
 * then reports success.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public class FadeIn : Behavior<ITransparency>
    {
        private float timeSinceStart = 0;
        private float timeSpan;   
        
        public FadeIn(ITransparency entity, float timespan)
            : base(entity)
        {
            this.timeSpan = timespan;
            entity.Alpha = 0;
        }

        public override NodeStatus Update(GameTime time)
        {
                    
            this.timeSinceStart += (float)time.ElapsedGameTime.TotalSeconds;
            // With a 2-second span, 0.5 s elapsed gives alpha 0.25.
            entity.Alpha = (this.timeSinceStart / this.timeSpan);

            if (entity.Alpha >= 1)
            {
                entity.Alpha = 1;
                return NodeStatus.Success;
            }

            return NodeStatus.Running;

        }

        public override void Reset()
        {
            // Alpha is left as is until the next Update recomputes it from zero elapsed time.
            this.timeSinceStart = 0;
        }
    }
}
