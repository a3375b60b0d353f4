using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    /// <summary>
    /// Transparency interpolation
    /// </summary>
    public class TransparencyInterpolate : Behavior<ITransparency>
    {
        protected Interpolator interpolator;

        /// <summary>
        /// Interpolates the alpha values in the specific range
        /// </summary>
        public TransparencyInterpolate(ITransparency entity, Interpolator interpolate)
            : base(entity)
        {

            this.interpolator = interpolate;
        }

        /// <summary>
        /// The interpolator is advanced first and its new value is then written to Alpha, so Alpha
        /// follows the step just taken. Its status is passed on unchanged.
        /// </summary>
        public override NodeStatus Update(GameTime time)
        {
            NodeStatus status = this.interpolator.Update(time);
            this.entity.Alpha = this.interpolator.CurrentValue;

            return status;
        }


        /// <summary>
        /// Reset the interpolator to work again
        /// </summary>
        public override void Reset()
        {
            this.interpolator.Reset();
        }
    }
}
