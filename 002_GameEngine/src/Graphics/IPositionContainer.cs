using GameEngine.Core;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Entities;
using Microsoft.Xna.Framework;

namespace GameEngine.Graphics
{
    /// <summary>
    /// Exposes a vertex list of positions through its Postitions property.
    /// </summary>
    public interface IPositionContainer
    {
        VertexList Postitions { get; }
    }

}
