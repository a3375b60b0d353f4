/*
 * Self-drawing geometry that reports its vertex format and counts and copies its vertices into a
 * typed array.
 */
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics
{
    public interface IDrawableGeometry
    {
        void Draw(GraphicsDevice device);
        VertexDeclaration VertexDeclaration { get; }
        int VertexCount { get; }
        int PrimitiveCount { get; }
        void GetVertices<T>(out T[] data) where T : struct;
    }
}
