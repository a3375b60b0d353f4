/*
 * Event argument struct bundling a collision pair with its collision data.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Physics
{
    public struct CollisionEventArgs : IEventArgs
    {
        public CollisionPair Pair;
        public CollisionData CollisionData;
    }
}
