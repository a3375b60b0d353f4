/*
 * Collision callback taking the pair and the data by reference, so handlers can modify both.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Physics
{
    public delegate void CollisionEventDelegate(ref CollisionPair pair, ref CollisionData collisionData);
}
