/*
 * Base for a collision test between a geometry of type T1 and one of type T2. CheckTypes is true
 * only in that order: first T1, then T2.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Physics
{
    public abstract class CollisionDetectionAlgorithm<T1, T2> : ICollisionDetectionAlgorithm
    {
        public abstract bool Intersect(ICollideable collideable1, ICollideable collideable2, ref Vector3 point1, ref Vector3 point2, ref Vector3 normal);

        public bool CheckTypes(ICollideable collideable1, ICollideable collideable2)
        {
            if (collideable1.PhysicsGeometry is T1 && collideable2.PhysicsGeometry is T2)
                return true;
            return false;
        }
    }
}
