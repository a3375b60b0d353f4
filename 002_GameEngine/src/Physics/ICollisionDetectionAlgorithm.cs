/*
 * Pairwise collideable test that writes contact points and a normal into ref arguments, plus a
 * type compatibility check.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Physics
{
    public interface ICollisionDetectionAlgorithm
    {
        bool Intersect(ICollideable collideable1, ICollideable collideable2, ref Vector3 point1, ref Vector3 point2, ref Vector3 normal);
        bool CheckTypes(ICollideable collideable1, ICollideable collideable2);
    }
}
