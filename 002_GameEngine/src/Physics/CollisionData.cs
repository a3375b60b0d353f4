using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Physics
{
    public struct CollisionData : IEventArgs
    {
        /// <summary>
        /// The contact location of the colliding object
        /// in world space.
        /// </summary>
        public Vector3 Point1;

        /// <summary>
        /// The point of contact on the other object.
        /// </summary>
        public Vector3 Point2;

        /// <summary>
        /// The surface normal at the location of contact.
        /// </summary>
        public Vector3 Normal;

        /// <summary>
        /// Inverst the point values and normal.
        /// </summary>
        public void Invert()
        {
            // Swapping the points and negating the normal describes the same contact from the
            // other object's side. Calling it twice restores the original.
            Helper.Swap<Vector3>(ref this.Point2, ref this.Point1);
            Vector3.Multiply(ref Normal, -1, out Normal);
        }
    }
}
