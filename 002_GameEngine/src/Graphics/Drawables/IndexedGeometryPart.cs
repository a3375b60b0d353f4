/*
 * Describes and draws one slice of a shared geometry container: a run of vertices starting at
 * VertexOffset and a run of indices starting at IndexOffset, read with the stride of its vertex
 * declaration. Draw binds the container's buffers and issues one indexed draw for that slice, and
 * GetVertices copies the slice's vertex data into a new array.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics.Drawables
{
	public class IndexedGeometryPart : IDrawableGeometry
	{
		private VertexList _Vertices = new VertexList();

		private PrimitiveType _PrimitiveType = PrimitiveType.TriangleList;

		/// <summary>
		/// Three vertices for triangle lists and strips, one for points, and two for any other
		/// kind, such as lines.
		/// </summary>
		protected int VerticesPerPrimitive
		{
			get
			{
				if (_PrimitiveType == PrimitiveType.TriangleList || _PrimitiveType == PrimitiveType.TriangleStrip)
				{
					return 3;
				}
				if (_PrimitiveType == PrimitiveType.PointList)
				{
					return 1;
				}
				return 2;
			}
		}

		public VertexDeclaration VertexDeclaration { get; private set; }

		public int VertexOffset { get; private set; }

		public int IndexOffset { get; private set; }

		public void GetVertices<T>(out T[] data)
			where T : struct
		{
			data = new T[VertexCount];
			_Geometry.ExtractVertices<T>(VertexOffset, VertexCount, ref data, VertexStride);
		}

		/// <summary>
		/// Gets the number of primitives
		/// </summary>
		public int PrimitiveCount { get; private set; }

		/// <summary>
		/// Gets the number of vertices
		/// </summary>
		public int VertexCount { get; private set; }

		/// <summary>
		/// Reads VertexDeclaration, so a part built with a null declaration throws here, and
		/// therefore also in Draw and GetVertices.
		/// </summary>
		public int VertexStride { get { return VertexDeclaration.VertexStride; } }

		public IGeometryContainer IndexedGeometry
		{
			get { return _Geometry; }
			internal set
			{
				_Geometry = value;
			}
		}

		/// <summary>
		/// GeometryClass that stores our indices and vertex data
		/// </summary>
		private IGeometryContainer _Geometry;

		public IGeometryContainer Geometry { get { return _Geometry; } }

		public IndexedGeometryPart(IGeometryContainer geometry, int vertexCount, int primitiveCount, int vertexOffset, int indexOffset, VertexDeclaration vertexDeclaration)
		{
			_Geometry = geometry;
			VertexOffset = vertexOffset;
			IndexOffset = indexOffset;
			VertexDeclaration = vertexDeclaration;
			VertexCount = vertexCount;
			PrimitiveCount = primitiveCount;
		}

		public IndexedGeometryPart(IGeometryContainer geometry, int vertexCount, int primitiveCount, VertexDeclaration vertexDeclaration)
		{
			_Geometry = geometry;
			// This overload makes the part start at the beginning of both the vertex and the index
			// buffer.
			VertexOffset = 0;
			IndexOffset = 0;
			VertexDeclaration = vertexDeclaration;
			VertexCount = vertexCount;
			PrimitiveCount = primitiveCount;
		}

		#region IDrawableGeometry Members

		public void Draw(GraphicsDevice device)
		{
			_Geometry.SetSource(device, VertexStride);
			// VertexOffset is the base vertex, so index values are relative to it: with
			// VertexOffset 100, an index of 5 selects vertex 105. The primitive type stays
			// TriangleList, because only its initializer sets the private field.
			device.DrawIndexedPrimitives(_PrimitiveType, VertexOffset, 0, VertexCount, IndexOffset, PrimitiveCount);
		}

		#endregion IDrawableGeometry Members
	}
}
