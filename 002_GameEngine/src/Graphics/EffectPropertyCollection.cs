/*
 * Effect-level name for a shader property collection; it adds no members.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Core;

namespace GameEngine.Graphics
{
    public class EffectPropertyCollection : ShaderPropertyCollection
    {
    }
}
