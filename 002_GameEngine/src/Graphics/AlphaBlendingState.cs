/*
 * Plain value type that bundles whether alpha blending is on with its source factor, destination
 * factor and blend function.
 */
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics
{
    public struct AlphaBlendingState
    {
        public bool Enabled;
        public Blend Source;
        public Blend Destination;
        public BlendFunction Function;

        public AlphaBlendingState(bool enabled, Blend source, Blend destination, BlendFunction function)
        {
            this.Enabled = enabled;
            this.Source = source;
            this.Destination = destination;
            this.Function = function;
        }
    }
}
