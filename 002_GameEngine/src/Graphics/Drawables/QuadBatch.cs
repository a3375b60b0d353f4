/*
 * Collects quads into fixed-size vertex and index arrays and draws them with one indexed
 * triangle-list call. Each AddQuad appends four vertices and six indices and returns the offset of
 * its first vertex, which SetQuadPositions later takes to move that quad in place. Clear resets
 * the counts so the arrays can be refilled, and Draw sends only the filled part.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using GameEngine.Graphics.VertexFormats;
using GameEngine.Core;

namespace GameEngine.Graphics.Drawables
{
    public class QuadBatch : IDrawableGeometry
    {
        /// <summary>
        /// Capacity in quads; the arrays are sized at four vertices and six indices per quad.
        /// </summary>
        public const int MaxQuads = 1000;

        private VertexPositionColorTextureNormal[] _Vertices = new VertexPositionColorTextureNormal[MaxQuads * 4];

        private int numVertices;

        private int[] indices = new int[MaxQuads * 6];

        private int numIndices;

        public VertexPositionColorTextureNormal[] Vertices { get { return _Vertices; } }

        /// <summary>
        /// Six indices per quad, so 60 indices give 10 quads.
        /// </summary>
        public int NumQuads { get { return numIndices / 6; } }

        private VertexDeclaration _VertexDeclaration;

        public QuadBatch(IGraphicsTools gm)
        {
            _VertexDeclaration = gm.GetVertexDeclaration(typeof(VertexPositionColorTextureNormal));
        }

        /// <summary>
        /// Throws once all MaxQuads * 4 slots are used; with AddQuad alone, the 1001st quad throws
        /// on its first vertex before anything is written.
        /// </summary>
        public void AddVertex(ref VertexPositionColorTextureNormal vertex)
        {
            if (numVertices >= _Vertices.Length)
            {
                throw new Exception("Max quads reached");
            }

            _Vertices[numVertices] = vertex;
            numVertices++;
        }

        public void AddIndex(int index)
        {
            if (numIndices >= indices.Length)
            {
                throw new Exception("Max quads reached");
            }

            indices[numIndices] = index;
            numIndices++;
        }

        /// <summary>
        /// Vertices come by ref, so when calculateNormals is set the face normal is also written
        /// into the caller's four vertices. It is taken from vertices 1, 2 and 4, as the other
        /// overload uses TopLeft, TopRight and BottomRight.
        /// </summary>
        public int AddQuad(ref VertexPositionColorTextureNormal vertex1,
            ref VertexPositionColorTextureNormal vertex2,
            ref VertexPositionColorTextureNormal vertex3,
            ref VertexPositionColorTextureNormal vertex4, bool calculateNormals)
        {
            // Read before appending, so it is this quad's first vertex index.
            int offset = VertexCount;
            if (calculateNormals)
            {
                Vector3 normal;
                CalculateNormal(ref vertex1.Position, ref vertex2.Position,
                    ref vertex4.Position, out normal);
                vertex1.Normal = normal;
                vertex2.Normal = normal;
                vertex3.Normal = normal;
                vertex4.Normal = normal;
            }

            AddVertex(ref vertex1);
            AddVertex(ref vertex2);
            AddVertex(ref vertex3);
            AddVertex(ref vertex4);

            AddIndices(offset);
            return offset;
        }

        /// <summary>
        /// One texture corner per vertex in the order TopLeft, TopRight, BottomLeft, BottomRight,
        /// so each quad maps the whole texture.
        /// </summary>
        private static Vector2 texCoord1 = new Vector2(0.0f, 0.0f);
        private static Vector2 texCoord2 = new Vector2(1.0f, 0.0f);
        private static Vector2 texCoord3 = new Vector2(0.0f, 1.0f);
        private static Vector2 texCoord4 = new Vector2(1.0f, 1.0f);

        public int AddQuad(ref Quad quad, Color color)
        {
            return AddQuad(ref quad, color, false);
        }

        public int AddQuad(ref Quad quad, Color color, bool calculateNormals)
        {
            int offset = VertexCount;
            // Stays zero when calculateNormals is false, giving every vertex a zero normal.
            Vector3 normal = new Vector3();
            if (calculateNormals)
            {
                CalculateNormal(ref quad.TopLeft, ref quad.TopRight,
                    ref quad.BottomRight, out normal);
            }

            VertexPositionColorTextureNormal vertex1 = new VertexPositionColorTextureNormal(ref quad.TopLeft, ref color, ref texCoord1, ref normal);
            VertexPositionColorTextureNormal vertex2 = new VertexPositionColorTextureNormal(ref quad.TopRight, ref color, ref texCoord2, ref normal);
            VertexPositionColorTextureNormal vertex3 = new VertexPositionColorTextureNormal(ref quad.BottomLeft, ref color, ref texCoord3, ref normal);
            VertexPositionColorTextureNormal vertex4 = new VertexPositionColorTextureNormal(ref quad.BottomRight, ref color, ref texCoord4, ref normal);

            AddVertex(ref vertex1);
            AddVertex(ref vertex2);
            AddVertex(ref vertex3);
            AddVertex(ref vertex4);

            AddIndices(offset);
            return offset;
        }

        /// <summary>
        /// Cross product of (v1 - v2) and (v1 - v3), normalized; for v1 = (0,0,0), v2 = (1,0,0), v3
        /// = (0,1,0) this is (-1,0,0) x (0,-1,0) = (0,0,1).
        /// </summary>
        private void CalculateNormal(ref Vector3 v1, ref Vector3 v2, ref Vector3 v3,
            out Vector3 res)
        {
            Vector3 vec;
            Vector3.Subtract(ref v1, ref v2, out vec);
            Vector3 vec2;
            Vector3.Subtract(ref v1, ref v3, out vec2);
            Vector3.Cross(ref vec, ref vec2, out res);
            res.Normalize();
        }

        /// <summary>
        /// Two triangles, (0,1,2) and (1,3,2) relative to the offset, with the same winding; offset
        /// 8 gives 8, 9, 10, 9, 11, 10.
        /// </summary>
        private void AddIndices(int vertexOffset)
        {
            AddIndex(vertexOffset);
            AddIndex(vertexOffset + 1);
            AddIndex(vertexOffset + 2);
            AddIndex(vertexOffset + 1);
            AddIndex(vertexOffset + 3);
            AddIndex(vertexOffset + 2);
        }

        public void Draw(GraphicsDevice device)
        {
            // Skips the call when nothing was added; only the first VertexCount vertices and
            // PrimitiveCount triangles are sent.
            if (numIndices > 0)
            {
                device.DrawUserIndexedPrimitives(PrimitiveType.TriangleList,
                    _Vertices, 0, VertexCount, indices, 0, PrimitiveCount);
            }
        }

        #region IDrawableGeometry Members

        public int PrimitiveCount
        {
            get { return numIndices / 3; }
        }

        public int VertexCount
        {
            get { return numVertices; }
        }

        public int VertexStride
        {
            get { return VertexPositionColor.VertexDeclaration.VertexStride; }
        }

        public IGeometryContainer Geometry
        {
            get { return null; }
        }

        public VertexDeclaration VertexDeclaration
        {
            get { return _VertexDeclaration; }
        }

        #endregion

        public void SetQuadPositions(int offset, Vector3 pos1, Vector3 pos2, Vector3 pos3, Vector3 pos4)
        {
            // offset is the value AddQuad returned; the positions follow that call's vertex order.
            SetPosition(offset, pos1);
            SetPosition(offset + 1, pos2);
            SetPosition(offset + 2, pos3);
            SetPosition(offset + 3, pos4);
        }

        public void SetPosition(int index, Vector3 pos)
        {
            // Only the position changes; color, texture coordinate and normal are kept. The index
            // is checked against the array length, not VertexCount.
            VertexPositionColorTextureNormal vertex = _Vertices[index];
            vertex.Position = pos;
            _Vertices[index] = vertex;
        }

        public void Clear()
        {
            // Only the counts reset; old data stays until later adds overwrite it.
            numVertices = 0;
            numIndices = 0;
        }

        #region IDrawableGeometry Members

        public void GetVertices<T>(out T[] data) where T : struct
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
