/*
 * Ray-triangle test that keeps the barycentric coordinates scaled by the determinant and divides
 * only once, for the final distance. The ICollideable overload unwraps both geometries and reports
 * only whether that distance is positive.
 */
using Microsoft.Xna.Framework;
using GameEngine.Physics.Geometries;

namespace GameEngine.Physics.Algorithms
{
    /// <summary>
    /// Detects intersections between a triangle and a ray.
    /// </summary>
    public class TriangleRayCDA : CollisionDetectionAlgorithm<Triangle, Line>
    {
        public TriangleRayCDA()
        {
        }

        public override bool Intersect(ICollideable collideable1, ICollideable collideable2, ref Vector3 point1, ref Vector3 point2, ref Vector3 normal)
        {
            Triangle triangle = (Triangle)collideable1.PhysicsGeometry;
            Line line = (Line)collideable2.PhysicsGeometry;
            float distance = Intersect(triangle, line);
            // A distance of exactly 0 counts as no hit, as does -1; the point and normal
            // references are never written.
            if (distance > 0f)
                return true;
            return false;
        }

        /// <summary>
        /// Returns the distance along the line to the triangle, or -1 if there is no hit.
        /// </summary>
        public float Intersect(Triangle triangle, Line line)
        {
            Vector3 edge1 = triangle.Point2 - triangle.Point1;
            Vector3 edge2 = triangle.Point3 - triangle.Point1;
            Vector3 direction = line.Direction;

            Vector3 pvec = Vector3.Cross(direction, edge2);
            float determinant = Vector3.Dot(edge1, pvec);
            // A negative determinant rejects hits from one side of the triangle, decided by the
            // winding of Point1, Point2, Point3.
            if (determinant < 0f)
                return -1f;

            Vector3 tvec = line.Start - triangle.Point1;
            float u = Vector3.Dot(tvec, pvec);
            // u and v stay scaled by the determinant, so each range check compares against it
            // directly instead of dividing first.
            if (u < 0f || u > determinant)
                return -1f;

            Vector3 qvec = Vector3.Cross(tvec, edge1);
            float v = Vector3.Dot(direction, qvec);
            if (v < 0f || u + v > determinant)
                return -1f;

            // The distance is in units of Direction's length: a determinant of 2 and a dot of 6
            // give 3.
            return Vector3.Dot(edge2, qvec) * (1f / determinant);
        }
    }
}
