/*
 * Geometry store that binds itself on a device and copies vertices out by byte offset and stride.
 */
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics
{
    public interface IGeometryContainer
    {
        int Size { get; }

        void SetSource(GraphicsDevice device, int vertexSize);

        void ExtractVertices<T>(int byteOffset, int numElements, ref T[] data, int vertexStride) where T : struct;
    }
}
