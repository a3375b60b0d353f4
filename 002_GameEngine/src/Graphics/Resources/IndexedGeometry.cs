/*
 * Pairs a vertex buffer and an index buffer as one geometry resource. It either allocates both on
 * a device or adopts buffers it is given. AppendData fills them, SetSource binds them to a device
 * for drawing, ExtractVertices reads vertices back, and Size reports their memory use.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using GameEngine.Core;

namespace GameEngine.Graphics.Resources
{
    public class IndexedGeometry : Resource, IGeometryContainer
    {
        public IndexBuffer IndexBuffer
        {
            get;
            protected set;
        }

        public VertexBuffer VertexBuffer
        {
            get;
            protected set;
        }

        public int Size
        {
            get
            {
                // Bytes used by both buffers; for example, 100 vertices of stride 36 plus 300
                // sixteen-bit indices give 3600 + 600 = 4200.
                return VertexBuffer.VertexCount * VertexBuffer.VertexDeclaration.VertexStride
                    + IndexBuffer.IndexCount * (IndexBuffer.IndexElementSize == IndexElementSize.SixteenBits ? 2 : 4);
            }
        }

        public IndexedGeometry(GraphicsDevice device, int numIndices, VertexDeclaration vertexDeclaration, int vertexCount)
        {
            // The indices are 16-bit, which matches the ushort data AppendData writes and limits a
            // vertex index to at most 65535.
            IndexBuffer = new IndexBuffer(device, IndexElementSize.SixteenBits, numIndices, BufferUsage.None);
            VertexBuffer = new VertexBuffer(device, vertexDeclaration, vertexCount, BufferUsage.None);

        }
        public IndexedGeometry(VertexBuffer vb, IndexBuffer ib)
        {
            IndexBuffer = ib;
            VertexBuffer = vb;
        }

        public void AppendData<T>(T[] vertices, ushort[] indices)
            where T : struct
        {
            // SetData with a whole array writes from the start of each buffer, so every call
            // overwrites the earlier contents rather than adding after them.
            VertexBuffer.SetData<T>(vertices);


            IndexBuffer.SetData<ushort>(indices);
        }
        public void SetSource(GraphicsDevice device, int vertexSize)
        {
            // Since XNA 4.0 the stride is the vertex buffer's own declaration's.
            device.SetVertexBuffer(VertexBuffer);
            device.Indices = IndexBuffer;
        }


        public void ExtractVertices<T>(int byteOffset, int numElements, ref T[] data, int vertexStride) where T : struct
        {
            // The offset is counted in vertices and turned into bytes with vertexStride; for
            // example, offset 10 at stride 36 starts reading at byte 360.
            VertexBuffer.GetData<T>(byteOffset * vertexStride, data, 0, numElements, vertexStride);
        }
    }
}
