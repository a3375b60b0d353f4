/*
 * Applies an ammunition hit to a living enemy. The enemy takes the round's damage and a knockback
 * impulse scaled by how much damage the round still carries. The round then loses damage and speed
 * for piercing, and stops once its damage is spent.
 */
#region using statements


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
    public class AmmoEnemyCollision : CollisionResponder<Ammunition, IOEnemy>
    {
        public override void OnCollision(Ammunition ammo, IOEnemy enemy, 
            CollisionData collisionData)
        {
            // This skips dead enemies and the enemy this round last hit, so one round lingering
            // inside an enemy cannot damage it again on later contacts.
            if (enemy.Health <= 0 || ammo.LatestTarget == enemy)
                return;

            float ammoDamage = ammo.Damage;
            // This is the share of the exit damage the round still carries: 30 of 40 gives 0.75,
            // which scales both the knockback and the slowdown below.
            float damageRatio = (float)ammo.Damage / (float)ammo.ExitDamage;
            enemy.InflictDamage(ammo.Damage, ammo.Source);

            RigidBodyState enemyBodyState = enemy.BodyState;
            Vector3 impulse = -enemyBodyState.Direction * 
                enemy.KnockBackFactor *
                ammo.Source.KnockBackFactor * 
                ammo.KnockBackFactor *
                damageRatio;
            enemyBodyState.ApplyWorldImpulse(ref impulse);
            
            // Each pierce removes PiercingDamageFactor times the exit damage. At 0 or below the
            // round stops checking collisions, loses its velocity and is moved to
            // collisionData.Point2.
            ammo.Damage -= (int)(ammo.PiercingDamageFactor * ammo.ExitDamage);
            ammo.BodyState.LinearVelocity *= damageRatio;
            if (ammo.Damage <= 0)
            {
                ammo.CheckCollision = false;
                ammo.BodyState.ClearVelocities();
                ammo.BodyState.Position = collisionData.Point2;
            }

            ammo.LatestTarget = enemy;
        }
    }
}
