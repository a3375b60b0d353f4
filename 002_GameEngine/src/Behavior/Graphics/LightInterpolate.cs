using GameEngine.Core;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    /// <summary>
    /// Interpolates a parameter of a light source using the passed interpolator type.
    /// </summary>
    public class LightInterpolate : EntityBehavior<ILightSource>
    {
        /// <summary>
        /// The interpolator to use.
        /// </summary>
        protected Interpolator interpolator;

        /// <summary>
        /// Create the object.
        /// </summary>
        /// <param name="entity">The entity to interpolate for.</param>
        /// <param name="interpolate">The interpolator to use.</param>
        public LightInterpolate(ILightSource entity, Interpolator interpolate)
            : base(entity)
        {
            interpolator = interpolate;
        }

        /// <summary>
        /// Calls update on the interpolator and applyes the received attribute to the entity's light source attribute.
        /// </summary>
        /// <param name="time">Current time.</param>
        /// <returns>The state of this node as returned by the interpolator.</returns>
        public override NodeStatus Update(GameTime time)
        {
            // The value is written even on the final tick, so the light ends on the interpolator's
            // last value.
            NodeStatus result = interpolator.Update(time);
            entity.LightState.Intensity = interpolator.CurrentValue;
            return result;
        }

        public override void Reset()
        {
            // Only the interpolator is rewound. The light keeps its current intensity until the
            // next update.
            interpolator.Reset();
        }
    }
}
