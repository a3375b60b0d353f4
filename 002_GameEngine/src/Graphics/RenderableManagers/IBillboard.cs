/*
 * Spatial renderable exposing the state needed to draw it as a billboard.
 */
using GameEngine.Physics;
using GameEngine.Core;

namespace GameEngine.Graphics.RenderableManagers
{
    public interface IBillboard : IRenderable, ISpatial
    {
        BillboardState BillboardState { get; }
    }
}
