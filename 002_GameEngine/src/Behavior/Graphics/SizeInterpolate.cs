/*
 * Drives an entity's size from an interpolator: each update advances it, copies its current value
 * into the size and returns its status.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public class SizeInterpolate : Behavior<ISizeable>
    {
        protected Interpolator interpolator = null;

        public SizeInterpolate(ISizeable entity, Interpolator interpolate)
            : base(entity)
        {
                interpolator = interpolate;
        }

        public override NodeStatus Update(GameTime time)
        {
            NodeStatus status = interpolator.Update(time);

            entity.Size = interpolator.CurrentValue;

            return status;
        }

        /// <summary>
        /// Only the interpolator restarts; the entity keeps its last size until the next update.
        /// </summary>
        public override void Reset()
        {
            interpolator.Reset();
        }
    }
}
