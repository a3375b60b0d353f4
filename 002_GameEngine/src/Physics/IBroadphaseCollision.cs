/*
 * Broad-phase collision contract. Collideables are sorted singly or in batches, flagged static or
 * dynamic, and candidate pairs are written into a list the caller supplies.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;
using System.Collections.Generic;

namespace GameEngine.Physics
{
    public interface IBroadphaseCollision
    {
        void SortCollideableFull(ICollideable collideable, bool dynamic);
        void SortCollideables(Collideables collideables, bool dynamic);
        void DetectCollisionCandidates(List<PairID> candidates);
        void Clear();
        void Remove(ICollideable collideable);
    }
}
