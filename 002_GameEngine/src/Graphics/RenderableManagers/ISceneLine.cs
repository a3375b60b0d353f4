/*
 * Renderable line with a thickness, a color and an unsigned resolution, all read-only through this
 * interface.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Entities;

namespace GameEngine.Graphics.RenderableManagers
{
    public interface ISceneLine : IRenderable
    {
        Line Line { get; }
        float Thickness { get; }
        Color Color { get; }
        uint Resolution { get; }
        
    }
}
