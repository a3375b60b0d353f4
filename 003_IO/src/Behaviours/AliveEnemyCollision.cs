/*
 * Ammunition hitting an enemy runs the inherited responder first; if the enemy's health is then
 * zero or below, the inherited eventTriggered flag is set back to false.
 */
#region using statements


using GameEngine;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Behavior.Physics;
using IO.Actors;
using IO.Entities;

#endregion

namespace IO.Behaviours
{
    public class AliveEnemyCollision : EntityCollisionResponder<Ammunition, IOEnemy>
    {
        public AliveEnemyCollision(Ammunition ammo)
            : base(ammo)
        { }

        public override void OnCollision(IOEnemy other, CollisionData collisionData)
        {
            base.OnCollision(other, collisionData);

            if (other.Health <= 0)
                eventTriggered = false;
        }
    }
}
