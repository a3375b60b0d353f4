/*
 * Light that is also a view source, carrying shadow state.
 */
namespace GameEngine.Graphics
{
    public interface IShadowingLightSource : ILightSource, IViewSource
    {
        ShadowingLightState ShadowState { get; }
    }
}
