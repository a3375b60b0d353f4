/*
 * Light source that also exposes a separate spot light state.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Graphics
{
    public interface ISpotLight : ILightSource
    {
        SpotLightState SpotLightState { get; }
    }
}
