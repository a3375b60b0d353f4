/*
 * Segment geometry between two public, directly writable endpoints, with its length, unit
 * direction and a zero-length check.
 */
using System;
using Microsoft.Xna.Framework;

namespace GameEngine.Physics.Geometries
{
    public class Line : PhysicsGeometry
    {
        public Line(Vector3 start, Vector3 end) : base(Shape.Line)
        {
            this.Start = start;
            this.End = end;
        }

        public bool IsPoint
        {
            // Exact float comparison, so endpoints that differ only by rounding count as a very
            // short line.
            get { return Start == End; }
        }

        public float Length
        {
            get 
            {
                float length;
                Vector3.Distance(ref Start, ref End, out length);
                return length; 
            }
        }

        public Vector3 Direction
        {
            // Check IsPoint first: when Start equals End, normalizing divides by a zero length.
            get { return Vector3.Normalize(End - Start); }
        }

        public Vector3 Start;
        public Vector3 End;
    }
}
