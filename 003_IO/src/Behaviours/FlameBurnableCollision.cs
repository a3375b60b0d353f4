/*
 * Turns a flame's damage into burn on a living enemy and knocks the enemy back. The flame's Damage
 * is zeroed on its first hit, so later contacts by the same flame do nothing.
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
    public class FlameBurnableCollision : CollisionResponder<Flame, IOEnemy>
    {
        public override void OnCollision(Flame flame, IOEnemy burnable, 
            CollisionData collisionData)
        {
            if (flame.Damage > 0 && burnable.Health > 0)
            {
                burnable.BurnState.BurnAmount += flame.Damage;
                flame.Damage = 0;
                // The flame's source is recorded as the enemy's Killer.
                burnable.Killer = flame.Source;

                RigidBodyState enemyBodyState = burnable.BodyState;
                // The knockback is opposite the enemy's direction and is the product of the enemy,
                // source and flame factors, with no damage ratio applied.
                Vector3 force = -enemyBodyState.Direction * burnable.KnockBackFactor *
                    flame.Source.KnockBackFactor * flame.KnockBackFactor;
                enemyBodyState.ApplyWorldImpulse(ref force);

            }
        }
    }
}
