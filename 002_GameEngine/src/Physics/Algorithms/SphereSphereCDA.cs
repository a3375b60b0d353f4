using GameEngine.Physics.Geometries;
using Microsoft.Xna.Framework;

namespace GameEngine.Physics.Algorithms
{
    public class SphereSphereCDA : CollisionDetectionAlgorithm<Sphere, Sphere>
    {
        public override bool Intersect(ICollideable collideable1, ICollideable collideable2,
            ref Vector3 point1, ref Vector3 point2, ref Vector3 normal)
        {
            Sphere sphere1 = (Sphere)collideable1.PhysicsGeometry;
            Sphere sphere2 = (Sphere)collideable2.PhysicsGeometry;

            float sphere1Radius = sphere1.Radius;
            float sphere2Radius = sphere2.Radius;

            Vector3 sphere1Center = sphere1.CenterOffset + collideable1.BodyState.Position;
            Vector3 sphere2Center = sphere2.CenterOffset + collideable2.BodyState.Position;
            Vector3 sub;
            Vector3.Subtract(ref sphere2Center, ref sphere1Center, out sub);
            float distance = sub.Length();
            // Touching spheres, where distance equals the sum of the radii, still count as
            // intersecting.
            if (distance > sphere1Radius + sphere2Radius) { return false; }

            // Centres that coincide give no direction, so the spheres are parted along the x axis.
            normal = distance > 0 ? sub / distance : Vector3.UnitX;
            // The normal points from sphere1 towards sphere2, and each point is on its sphere's
            // surface facing the other. For example, centres at 0 and 3 on the x axis with radii 2
            // give normal (1,0,0), point1 at x = 2 and point2 at x = 1.
            point1 = sphere1Center + (normal * sphere1Radius);
            point2 = sphere2Center - (normal * sphere2Radius);

            return true;
        }
    }
}
