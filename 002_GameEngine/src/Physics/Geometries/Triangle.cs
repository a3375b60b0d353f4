/*
 * Triangle geometry whose three points are set at construction and afterwards only by subclasses.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Physics.Geometries
{
    public class Triangle : PhysicsGeometry
    {
        public Triangle(Vector3 p1, Vector3 p2, Vector3 p3) : base(Shape.Triangle)
        {
            this.Point1 = p1;
            this.Point2 = p2;
            this.Point3 = p3;
        }

        public Vector3 Normal
        {
            get 
            {
                // Not normalized: its length is twice the area and its direction follows the
                // winding, so (0,0,0), (1,0,0), (0,1,0) give (0,0,1).
                return Vector3.Cross(Point2 - Point1, Point3 - Point1); 
            }
        }

        public Vector3 Point1 { get; protected set; }
        public Vector3 Point2 { get; protected set; }
        public Vector3 Point3 { get; protected set; }
    }
}
