/*
 * Grows or shrinks an entity's size linearly over a fixed time span, starting from the size it had
 * when the node was built, then reports success.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Behavior.Game;

namespace GameEngine.Behavior.Graphics
{
    public class SizeMorph : EntityBehavior<ISizeable>
    {
        public float MorphFactor = 1.0f;
        public float InitialMorphFactor = 1.0f;
        public float Timespan;

        float startSize;
        float timeSinceStart;

        public SizeMorph(ISizeable entity, float timespan, float morphFactor)
            : base(entity)
        {
            Timespan = timespan;
            MorphFactor = morphFactor;
            startSize = entity.Size;
        }

        public override NodeStatus Update(GameTime time)
        {
            // At the start of each run the size goes back to the captured start size, so repeated
            // runs begin from the same value.
            if (timeSinceStart == 0.0f)
                entity.Size = startSize;

            timeSinceStart += (float)time.ElapsedGameTime.TotalSeconds;

            // Once the span has passed, the timer clears itself for the next run and Success is
            // returned; the size from the last running frame stays.
            if (timeSinceStart > Timespan)
            {
                timeSinceStart = 0.0f;
                return NodeStatus.Success;
            }

            // interpolate it 
            var blender = timeSinceStart / Timespan;
            // Example: start size 2, InitialMorphFactor 1, MorphFactor 0.5 and a 2 s span; after 1
            // s blender is 0.5 and size = 2 + 2*0.5*0.5 = 2.5.
            entity.Size = InitialMorphFactor * startSize + startSize * MorphFactor * blender;

            return NodeStatus.Running;
        }

        public override void Reset()
        {
            timeSinceStart = 0.0f;
        }
    }
}
