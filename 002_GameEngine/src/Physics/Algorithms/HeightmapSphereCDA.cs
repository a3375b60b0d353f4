/*
 * Tests a sphere against a heightmap by sampling the terrain under the sphere's center: contact
 * exists when the terrain reaches the sphere's lowest point or rises above it.
 */
using Microsoft.Xna.Framework;
using GameEngine.Physics.Geometries;

namespace GameEngine.Physics.Algorithms
{
    public class HeightmapSphereCDA : CollisionDetectionAlgorithm<Heightmap, Sphere>
    {
        public override bool Intersect(ICollideable collideable1, ICollideable collideable2, ref Vector3 point1, ref Vector3 point2, ref Vector3 normal)
        {
            Heightmap heightmap2 = (Heightmap)collideable1.PhysicsGeometry;
            Sphere sphere1 = (Sphere)collideable2.PhysicsGeometry;

            float radius = sphere1.Radius;
            Vector3 position = sphere1.CenterOffset + collideable2.BodyState.Position;

            if (!heightmap2.IsOnHeightmap(ref position))
                return false;

            float height;
            // normal is written here before the height test, so it changes even when no contact is
            // reported.
            heightmap2.GetHeightAndNormal(position, out height, out normal);

            if (height < position.Y - radius)
                return false;

            // point1 lies on the terrain and point2 at the sphere's bottom; example: center y 5,
            // radius 1 and height 4.5 give points at y 4.5 and 4, a depth of 0.5.
            point1 = new Vector3(position.X, height, position.Z);
            point2 = new Vector3(position.X, position.Y - radius, position.Z);

            return true;
        }
    }
}
