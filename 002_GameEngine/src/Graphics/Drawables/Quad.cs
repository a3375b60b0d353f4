/*
 * Four-vertex rectangle drawn as two indexed triangles, with a position, color, texture coordinate
 * and normal for each vertex. The tools constructors build the vertex array in the slot order
 * bottom right, bottom left, top left, top right. They set white color, zero normals and UVs
 * spanning 0 to 1, and fetch a vertex declaration from the tools. The corner-only constructor
 * stores four corners and leaves vertices null, so the vertex setters, GetVertices and Draw need a
 * quad built by one of the other constructors.
 */
#region Using Statements
using GameEngine.Graphics.Resources;
using GameEngine.Graphics.VertexFormats;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace GameEngine.Graphics.Drawables {
	public class Quad : IDrawableGeometry {
		#region IDrawableGeometry Members

		public int PrimitiveCount {
			get { return 2; }
		}

		public int VertexCount {
			get { return 4; }
		}

		public int VertexStride {
			get { return 32; }
		}
		/// <summary>
		/// The index list 0,1,2 then 2,3,0 splits the quad along the diagonal from slot 0 to slot
		/// 2, giving the two triangles counted by PrimitiveCount.
		/// </summary>
		private static short[] indices = {
			0, 1, 2,
			2, 3, 0,
		};
		public IGeometryContainer Geometry {
			get { return null; }
		}

		public VertexDeclaration VertexDeclaration {
			get { return _VertexDeclaration; }
		}


		public void GetVertices<T>(out T[] data)
			where T : struct {
			// When T is the vertex type, the internal array itself is returned, so writes to data
			// change this quad; for any other T the as cast yields null.
			data = (object)vertices as T[];
		}

		/// <summary>
		/// Positions go to slots 0 to 3 in argument order with no reordering, so callers must
		/// follow the slot layout of the constructor that built the vertices.
		/// </summary>
		public void SetPositions(ref Vector3 vertex1, ref Vector3 vertex2, ref Vector3 vertex3, ref Vector3 vertex4) {
			vertices[0].Position = vertex1;
			vertices[1].Position = vertex2;
			vertices[2].Position = vertex3;
			vertices[3].Position = vertex4;
		}

		public void SetNormals(ref Vector3 normal1, ref Vector3 normal2, ref Vector3 normal3, ref Vector3 normal4) {
			vertices[0].Normal = normal1;
			vertices[1].Normal = normal2;
			vertices[2].Normal = normal3;
			vertices[3].Normal = normal4;
		}

		/// <summary>
		/// One color goes to all four vertices, replacing the white set by the constructors.
		/// </summary>
		public void SetColor(Color color) {
			vertices[0].Color = color;
			vertices[1].Color = color;
			vertices[2].Color = color;
			vertices[3].Color = color;
		}

		public void SetTextureCoordinates(TextureIdentifier identifier) {
			vertices[0].TexCoords = identifier.TopLeftUv;
			vertices[1].TexCoords = identifier.TopRightUv;
			vertices[2].TexCoords = identifier.BottomRightUv;
			vertices[3].TexCoords = identifier.BottomLeftUv;
		}

		#endregion

		protected VertexDeclaration _VertexDeclaration;
		protected VertexPositionColorTextureNormal[] vertices;

		/// <summary>
		/// The corners given to the corner-only constructor.
		/// </summary>
		public Vector3 TopLeft, TopRight, BottomLeft, BottomRight;

		/// <summary>
		/// Corners only, with no vertices, for adding to a QuadBatch.
		/// </summary>
		public Quad(Vector3 topLeft, Vector3 topRight, Vector3 bottomLeft, Vector3 bottomRight) {
			TopLeft = topLeft;
			TopRight = topRight;
			BottomLeft = bottomLeft;
			BottomRight = bottomRight;
		}

		public Quad(Vector3 bottomRight, Vector3 bottomLeft, Vector3 topLeft, Vector3 topRight, IGraphicsTools tools) {
			// Slot UVs are (1,1), (0,1), (0,0), (1,0), so texture v grows downward from the top
			// edge.
			vertices = new VertexPositionColorTextureNormal[]{
				new VertexPositionColorTextureNormal(bottomRight, Color.White, new Vector2(1, 1), Vector3.Zero),
				new VertexPositionColorTextureNormal(bottomLeft, Color.White, new Vector2(0, 1), Vector3.Zero),
				new VertexPositionColorTextureNormal(topLeft, Color.White, new Vector2(0, 0), Vector3.Zero),
				new VertexPositionColorTextureNormal(topRight, Color.White, new Vector2(1, 0), Vector3.Zero)
			};
			_VertexDeclaration = tools.GetVertexDeclaration(typeof(VertexPositionColorTextureNormal));
		}
		/// <summary>
		/// Default quad is the square from (-1,-1) to (1,1) in the z = 0 plane: bottom right
		/// (1,-1), bottom left (-1,-1), top left (-1,1), top right (1,1).
		/// </summary>
		public Quad(IGraphicsTools tools) : this(new Vector3(1, -1, 0), new Vector3(-1, -1, 0), new Vector3(-1, 1, 0), new Vector3(1, 1, 0), tools) { }

		/// <summary>
		/// These setters write the slots that SetTextureCoordinates fills: top left 0, top right
		/// 1, bottom right 2, bottom left 3.
		/// </summary>
		public void SetTopLeftPosition(ref Vector3 pos) {
			vertices[0].Position = pos;
		}
		public void SetTopRightPosition(ref Vector3 pos) {
			vertices[1].Position = pos;
		}
		public void SetBottomLeftPosition(ref Vector3 pos) {
			vertices[3].Position = pos;
		}
		public void SetBottomRightPosition(ref Vector3 pos) {
			vertices[2].Position = pos;
		}

		public void Draw(GraphicsDevice device) {
			// Draws two triangles from the static index list.
			device.DrawUserIndexedPrimitives(Microsoft.Xna.Framework.Graphics.PrimitiveType.TriangleList, vertices, 0, VertexCount, indices, 0, 2);
		}
	}
}
