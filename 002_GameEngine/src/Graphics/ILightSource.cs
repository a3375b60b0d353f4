using GameEngine.Physics;

namespace GameEngine.Graphics
{
    /// <summary>
    /// Spatial entity acting as a light, exposing its light state.
    /// </summary>
    public interface ILightSource : ISpatial
    {
        LightState LightState { get; }
    }
}
