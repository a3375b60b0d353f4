/*
 * Static scene actor built from a heightmap mesh. Once the mesh resource resolves, the terrain
 * takes its heightmap for physics, its bounding box and position, and the first mesh part's
 * geometry for texture splatting.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Graphics.Resources;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Physics;
using GameEngine.Physics.Geometries;
using Microsoft.Xna.Framework;

namespace GameEngine.Scene
{
	public class Terrain : Actor<HeightmapMesh, BodyState>, ITextureSplatted
	{
		public event CollisionEventDelegate Collided;

		Heightmap _Heightmap;

		public Heightmap Heightmap
		{
			get
			{
				return _Heightmap;
			}
		}

		public Terrain(HeightmapMesh mesh)
			: base(mesh)
		{
			_Moveable = false;
			// This resets the position to the origin; MeshResolved later overwrites it with the
			// heightmap's position.
			Position = Vector3.Zero;
		}

		public Terrain()
		{
			_Moveable = false;
		}

		protected override void MeshResolved(HeightmapMesh resource)
		{
			base.MeshResolved(resource);
			_Heightmap = resource.Heightmap;
			// Only the first mesh part feeds the splatting state.
			TextureSplattingState.Geometry = resource.MeshParts[0].Geometry;
			_AABB = new AxisAlignedBoundingBox(_Heightmap.AABB);

			Position = _Heightmap.Position;
		}

		public override PhysicsGeometry PhysicsGeometry
		{
			// This is null until the mesh has resolved, since _Heightmap is set only in
			// MeshResolved.
			get { return _Heightmap; }
		}


		public override void CollisionOccured(ICollideable other, Vector3 point1, Vector3 point2, Vector3 normal)
		{
		}

		public TexturedSplattedState TextureSplattingState { get; private set; } = new TexturedSplattedState();
	}
}
