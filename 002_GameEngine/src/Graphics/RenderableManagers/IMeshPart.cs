/*
 * One part of a mesh: its drawable geometry, its effect identifiers and a settable diffuse
 * texture.
 */
using GameEngine.Graphics.Resources;
using System.Collections.Generic;
using GameEngine.Core;

namespace GameEngine.Graphics.RenderableManagers
{
    public interface IMeshPart
    {
        TextureIdentifier DiffuseTexture { get; set; }
        List<EffectIdentifier> Effects { get; }
        IDrawableGeometry Geometry { get; }
    }
}
