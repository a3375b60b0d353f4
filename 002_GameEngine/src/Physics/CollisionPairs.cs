/*
 * Names three collection types: collision pairs and detection algorithms, each looked up by
 * PairID, and a plain list of collideables.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using System.Collections.Generic;

using GameEngine.Physics.Algorithms;
namespace GameEngine.Physics
{
    /// <summary>
    /// A CollisionPairs-Collection for colliding objects.
    /// </summary>
    public class CollisionPairs : Dictionary<PairID, CollisionPair>
    {

    }

    public class Collideables : List<ICollideable>
    {

    }

    public class CollisionAlgorithms : Dictionary<PairID, ICollisionDetectionAlgorithm>
    {
    }


}
