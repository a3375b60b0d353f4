/*
 * Renderable exposing the texture splatting state that the code drawing it reads.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Graphics.Resources;
using GameEngine.Physics.Geometries;
using GameEngine.Core;

namespace GameEngine.Graphics.RenderableManagers
{
    public interface ITextureSplatted : IRenderable
    {
        TexturedSplattedState TextureSplattingState { get; }
    }
}
