/*
 * Spatial entity that can serve as a view, exposing its viewport state.
 */
using GameEngine.Core;
using GameEngine.Physics;

namespace GameEngine.Graphics
{
    public interface IViewSource : ISpatial
    {
        ViewPortState ViewPortState { get; }
    }
}
