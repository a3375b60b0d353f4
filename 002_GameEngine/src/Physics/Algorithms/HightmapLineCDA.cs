/*
 * Finds where a line segment first meets a heightmap. It collects the heightmap triangles under
 * the segment's bounding box and asks the triangle-ray test for each hit parameter. It then keeps
 * the smallest positive one and reports that point and the triangle's normal.
 */
using System.Collections.Generic;
using System.Linq;
using GameEngine.Physics.Geometries;
using GameEngine.Physics;
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Graphics;

namespace GameEngine.Physics.Algorithms
{
    using Line = GameEngine.Physics.Geometries.Line;

    public class HightmapLineCDA : CollisionDetectionAlgorithm<Heightmap, Line>
    {
        TriangleRayCDA triangleRayAlgorithm;
        List<Triangle> triangles = new List<Triangle>();

        public HightmapLineCDA(TriangleRayCDA triangleRay)
        {
            this.triangleRayAlgorithm = triangleRay;
        }

        public override bool Intersect(ICollideable collideable1, ICollideable collideable2, ref Microsoft.Xna.Framework.Vector3 point1, ref Microsoft.Xna.Framework.Vector3 point2, ref Microsoft.Xna.Framework.Vector3 normal)
        {
            var hm = (Heightmap)collideable1.PhysicsGeometry;
            var line = (Line)collideable2.PhysicsGeometry;

            // A zero-length segment has no direction to test, so it never collides.
            if (line.Start == line.End)
            {
                return false;
            }

            var min = Vector3.Min(line.Start, line.End);
            var max = Vector3.Max(line.Start, line.End);

            // The triangles list is a reused buffer owned by this instance; it is cleared after
            // each test.
            hm.TrianglesUnderAABB(ref min, ref max, ref triangles);

            float distance = float.MaxValue;
            float t;
            Triangle triangle = null;

            foreach (var tri in triangles)
            {
                t = this.triangleRayAlgorithm.Intersect(tri, line);

                // Only hits with t above zero count, so a hit exactly at the start is ignored.
                if (t > 0 && t < distance)
                {
                    triangle = tri;
                    distance = t;
                }
            }

            this.triangles.Clear();

            if (triangle != null)
            {
                Vector3 interPoint = line.Start + line.Direction * distance;
                // Both contact points are the same surface spot, found by scaling Direction by t
                // from Start.
                point1 = interPoint;
                point2 = interPoint;
                normal = triangle.Normal;
                return true;
            }
            return false;

        }



    }
}
