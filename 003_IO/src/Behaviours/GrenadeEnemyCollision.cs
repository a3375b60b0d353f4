/*
 * Bounces a grenade off a living enemy by applying an impulse to the grenade alone. The impulse
 * points along the negative collision normal, and its size is the relative normal velocity times
 * one plus elasticity.
 */
#region using statements

using System;

using Microsoft.Xna.Framework;
using GameEngine;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Behavior.Physics;
using IO.Actors;
using IO.Entities;

#endregion

namespace IO.Behaviours
{
    public class GrenadeEnemyCollision : CollisionResponder<Grenade, IOEnemy>
    {
        private float elasticity = 0.1f;
        private float staticFriction = 0.5f;
        private float dynamicFriction = 0.5f;

        public override void OnCollision(Grenade grenade, IOEnemy enemy, 
            CollisionData collisionData)
        {
            if (enemy.Health <= 0)
                return;

            Vector3 relVel = -CollisionPair.GetRelativeVelocity(grenade, enemy,
                ref collisionData.Point1, ref collisionData.Point2);
            float relNormalVel;
            Vector3.Dot(ref collisionData.Normal, ref relVel, out relNormalVel);

            // A negative normal component returns with no impulse applied.
            if (relNormalVel < 0)
                return;

            // For example, relNormalVel 4 with elasticity 0.1 gives 4.4.
            float impulseNum = relNormalVel + elasticity * relNormalVel;
            Vector3 impulse = -impulseNum * Vector3.Normalize(collisionData.Normal);
            grenade.BodyState.ApplyWorldImpulse(ref impulse);
        }
    }
}
