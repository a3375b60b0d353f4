/*
 * Defines a vertex layout with a position, a packed color, one texture coordinate and a normal.
 * The element list, the declaration built from it and the byte size all describe the same 36-byte
 * layout, which follows the order of the struct's fields.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Graphics.VertexFormats;

namespace GameEngine.Graphics.VertexFormats
{
    public struct VertexPositionColorTextureNormal : IVertexType
    {
        #region Declaration

        public Vector3 Position;
        public Color Color;
        public Vector2 TexCoords;
        public Vector3 Normal;
        /// <summary>
        /// The offsets follow the field order: a 12-byte position at 0, a 4-byte color at 12, an
        /// 8-byte texture coordinate at 16 and a 12-byte normal at 24, for a stride of 36.
        /// </summary>
        public static VertexElement[] VertexElements = new VertexElement[]
        {
            new VertexElement(0, VertexElementFormat.Vector3, VertexElementUsage.Position, 0),
            new VertexElement(12, VertexElementFormat.Color, VertexElementUsage.Color, 0),
            new VertexElement(16, VertexElementFormat.Vector2, VertexElementUsage.TextureCoordinate, 0),
            new VertexElement(24, VertexElementFormat.Vector3, VertexElementUsage.Normal, 0)
        };

        public static readonly VertexDeclaration VertexDeclaration = new VertexDeclaration(VertexElements);

        /// <summary>
        /// Implementing IVertexType lets XNA find the layout from the vertex type itself when data
        /// is set or drawn.
        /// </summary>
        VertexDeclaration IVertexType.VertexDeclaration
        {
            get { return VertexDeclaration; }
        }

        /// <summary>
        /// Nine four-byte units: three for position, one for the packed color, two for the texture
        /// coordinates and three for the normal, giving 36 bytes.
        /// </summary>
        public static int SizeInBytes = (3 + 1 + 2 + 3) * sizeof(float);
        #endregion

        /// <summary>
        /// This overload takes its arguments by reference, so the vectors and color are not copied
        /// for the call.
        /// </summary>
        public VertexPositionColorTextureNormal(ref Vector3 position, ref Color color, ref Vector2 texCoords, ref Vector3 normal)
        {
            this.Position = position;
            this.Color = color;
            this.TexCoords = texCoords;
            this.Normal = normal;
        }
        public VertexPositionColorTextureNormal(Vector3 position, Color color, Vector2 texCoords, Vector3 normal)
        {
            this.Position = position;
            this.Color = color;
            this.TexCoords = texCoords;
            this.Normal = normal;
        }
    }
}
