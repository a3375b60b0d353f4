/*
 * Overlap test for two axis-aligned boxes: they intersect only when their ranges overlap on all
 * three axes. The contact point and normal arguments are not written.
 */
using Microsoft.Xna.Framework;
using GameEngine.Physics.Geometries;

namespace GameEngine.Physics.Algorithms
{
    public class AabbAabbCDA
        : CollisionDetectionAlgorithm<AxisAlignedBoundingBox, AxisAlignedBoundingBox>
    {
        #region ICollisionDetectionAlgorithm Members

        public override bool Intersect(ICollideable collideable1, ICollideable collideable2, ref Vector3 point1, ref Vector3 point2, ref Vector3 normal)
        {
            AxisAlignedBoundingBox aabb1 = (AxisAlignedBoundingBox)collideable1.PhysicsGeometry;
            AxisAlignedBoundingBox aabb2 = (AxisAlignedBoundingBox)collideable2.PhysicsGeometry;
            Vector3 min1 = aabb1.Min;
            Vector3 max1 = aabb1.Max;
            Vector3 min2 = aabb2.Min;
            Vector3 max2 = aabb2.Max;
            // The comparisons are strict, so boxes that only touch do not count: max1.X = 1 with
            // min2.X = 1 gives false.
            bool result = min1.X < max2.X
                        && max1.X > min2.X
                        && min1.Y < max2.Y
                        && max1.Y > min2.Y
                        && min1.Z < max2.Z
                        && max1.Z > min2.Z;
            return result;
        }

        #endregion
    }
}
