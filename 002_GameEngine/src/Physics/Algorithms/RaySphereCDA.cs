/*
 * Sphere–line test for the collision manager. It solves a quadratic for where the line from Start
 * along Direction meets the sphere and picks the nearest hit that is not behind Start. Hits beyond
 * Length are rejected, and a successful hit reports the point and the outward normal.
 */
using System;
using GameEngine.Core;
using GameEngine.Physics.Geometries;
using Microsoft.Xna.Framework;

namespace GameEngine.Physics.Algorithms
{
    using Line = GameEngine.Physics.Geometries.Line;

    public class RaySphereCDA : CollisionDetectionAlgorithm<Sphere,Line>
    {
        public override bool Intersect(ICollideable collideable1, ICollideable collideable2, ref Vector3 point1, ref Vector3 point2, ref Vector3 normal)
        {
            Sphere geom1 = (Sphere)collideable1.PhysicsGeometry;
            Line geom2 = (Line)collideable2.PhysicsGeometry;

            // Lines flagged IsPoint are rejected before any math.
            if (geom2.IsPoint == true)
            {
                return false;
            }
            float radius = geom1.Radius;
            Vector3 center = geom1.CenterOffset + collideable1.BodyState.Position;

            Vector3 rayStart = geom2.Start;
            Vector3 rayDir = geom2.Direction;

            // Sets up a·t² + b·t + c = 0 from |rs + t·dir|² = radius², where rs is the start
            // relative to the center.
            Vector3 rs;
            Vector3.Subtract(ref rayStart, ref center, out rs);

            float a, b, c;
            Vector3.Dot(ref rayDir, ref rayDir, out a);
            Vector3.Dot(ref rs, ref rayDir, out b);
            b *= 2;
            Vector3.Dot(ref rs, ref rs, out c);
            c -= radius * radius;

            float D = b * b - (4) * a * c;

            // A negative discriminant means the line misses the sphere entirely.
            if (D < 0)
            {
                return false;
            }

            float sqrt = (float)Math.Sqrt(D);
            float t;

            // t/a is one root, and the other follows from the product of the roots, c/a, giving
            // c/t. Example: a=1, b=-6, c=5 gives D=16, t=1, r1=1, r2=5.
            if (b < 0)
            {
                t = (-b - sqrt) / 2;
            }
            else
            {
                t = (-b + sqrt) / 2;
            }

            float r1 = t / a;
            float r2 = c / t;

            float temp;

            if (r1 > r2)
            {
                temp = r1;
                r1 = r2;
                r2 = temp;
            }

            // When both roots are negative, the sphere lies wholly behind the start.
            if (r2 < 0)
            {
                return false;
            }

            float sect;


            // A start inside the sphere (r1 < 0 ≤ r2) uses the exit point.
            if (r1 < 0)
            {
                sect = r2;
            }
            else
            {
                sect = r1;
            }

            float length = geom2.Length;

            // Hits whose parameter exceeds Length are rejected, limiting the test to a segment.
            if (sect > length)
            {
                return false;
            }

            point1 = rayStart + rayDir*sect;

            // Both contact points are set to the single hit point.
            point2 = point1;

            normal = Vector3.Normalize(point1 - center);

            return true;
        }
    }
}
