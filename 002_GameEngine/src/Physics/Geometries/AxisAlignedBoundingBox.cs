/*
 * Axis-aligned box geometry that keeps a single XNA BoundingBox. It exposes the box's corners and
 * center, and Max and Min read and write the box directly.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace GameEngine.Physics.Geometries
{
    public class AxisAlignedBoundingBox : PhysicsGeometry
    {
        protected BoundingBox _BoundingBox;

        public AxisAlignedBoundingBox(IEnumerable<Vector3> points) : base(Shape.AABB)
        {
            FromPoints(points);
        }

        /// <summary>
        /// Arguments come max first, then min, the reverse of BoundingBox's own (min, max) order.
        /// </summary>
        public AxisAlignedBoundingBox(Vector3 max, Vector3 min) : base(Shape.AABB)
        {
            this.Max = max;
            this.Min = min;
        }

        public AxisAlignedBoundingBox(BoundingBox box) : base(Shape.AABB)
        {
            _BoundingBox = box;
        }

        public AxisAlignedBoundingBox() : base(Shape.AABB) { }

        public void FromPoints(IEnumerable<Vector3> points)
        {
            // Takes the componentwise extremes: points (1,5,0) and (3,2,4) give min (1,2,0) and
            // max (3,5,4).
            _BoundingBox = BoundingBox.CreateFromPoints(points);
        }


        /// <summary>
        /// The array needs room for the eight corners XNA writes into it.
        /// </summary>
        public void GetCorners(Vector3[] corners)
        {
            _BoundingBox.GetCorners(corners);
        }

        public Vector3 Center
        {
            get { return ((_BoundingBox.Max + _BoundingBox.Min) / 2.0f); }
        }

        public Vector3 Max
        {
            get { return _BoundingBox.Max; }
            set { _BoundingBox.Max = value; }
        }
        public Vector3 Min
        {
            get { return _BoundingBox.Min; }
            set { _BoundingBox.Min = value; }
        }
    }
}
