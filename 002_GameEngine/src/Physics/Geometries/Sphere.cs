/*
 * Sphere geometry whose center is an offset from a position the caller supplies.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Physics.Geometries
{
    public class Sphere : PhysicsGeometry
    {
        public float Radius;
        public Vector3 CenterOffset = new Vector3();

        public void GetCenter(ref Vector3 position, out Vector3 center)
        {
            // Position (1,0,0) with CenterOffset (0,2,0) gives the center (1,2,0).
            center = position + CenterOffset;
        }

        public Sphere(float radius) : base(Shape.Sphere)
        {
            Radius = radius;
        }
    }
}
