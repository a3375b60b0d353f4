/*
 * Aligns a spatial entity with the terrain under it. The heightmap is looked up lazily from the
 * entity factory's Terrain. The surface height and normal at the entity's position then optionally
 * set its Y coordinate and its rotation. Each call is one complete alignment and reports success.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Physics;
using GameEngine.Scene;

namespace GameEngine.Behavior.Physics
{
    public class AlignHeightmap : EntityBehavior<ISpatial>
    {
        Heightmap heightmap;
        public bool AlightHeight = false;
        public bool AlignRotation = true;
        public AlignHeightmap(ISpatial entity)
            : base(entity)
        {
            this.heightmap = heightmap;
        }
        public override NodeStatus Update(GameTime time)
        {
            // The heightmap is fetched on first use and cached; while no Terrain entity exists,
            // the node fails and tries the lookup again on the next call.
            if (heightmap == null)
            {
                var terrain = EntityFactory.Instance.GetEntity<Terrain>();
                if (terrain == null)
                {
                    return NodeStatus.Failure;
                }
                heightmap = terrain.Heightmap;
            }
            var pos = entity.BodyState.Position;
            float height;
            Vector3 normal;
            heightmap.GetHeightAndNormal(pos, out height, out normal);
            if (AlignRotation)
            {
                var up = entity.BodyState.InitialUp;
                Quaternion rotation;
                // The rotation is built from the surface normal toward the body's initial up
                // vector.
                GameEngine.Core.Extensions.CreateRotationBetweenVectors(ref normal, ref up, out rotation);
                entity.BodyState.Rotation = rotation;
            }
            // Off by default, so only rotation is aligned unless AlightHeight is set.
            if (AlightHeight)
            {
                pos.Y = height;
                entity.BodyState.Position = pos;
            }
            return NodeStatus.Success;
        }
    }
}
