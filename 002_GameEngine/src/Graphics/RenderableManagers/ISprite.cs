/*
 * Spatial renderable drawn as a sprite, exposing its sprite state.
 */
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Entities;
using GameEngine.Graphics.Drawables;

namespace GameEngine.Graphics.RenderableManagers
{
    public interface ISprite : ISpatial, IRenderable
    {
        SpriteState SpriteState { get; }
    }
}
