/*
 * Spatial object taking part in collisions, with an AABB, a detailed geometry, flags for moving
 * and checking, and a contact callback.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Entities;
using GameEngine.Physics.Geometries;

namespace GameEngine.Physics
{
    public interface ICollideable : ISpatial
    {
        AxisAlignedBoundingBox AABB { get; }
        PhysicsGeometry PhysicsGeometry { get; }
        bool Moveable { get; }
        bool CheckCollision { get;}
        void CollisionOccured(ICollideable other, Vector3 point1, Vector3 point2 ,Vector3 normal);
    }
}
