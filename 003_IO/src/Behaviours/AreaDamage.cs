/*
 * Deals falloff damage and an outward knockback push to every living enemy inside the radius of a
 * spherical damage dealer, and credits the hits to its thrower.
 */
using System.Collections.Generic;
using GameEngine.Behavior;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using GameEngine.Physics.Geometries;
using IO.Behaviours;
using GameEngine.Scene;
using IO.Entities;
using Microsoft.Xna.Framework;

namespace IO.Behaviours
{
    public class AreaDamage  : EntityBehavior<ISphericalDamageDealer>
    {

        List<IOEnemy> enemies = new List<IOEnemy>();

        public AreaDamage(ISphericalDamageDealer entity) : base (entity)
        {
        }

        public override NodeStatus Update(GameTime time)
        {

            // Refills the reused list on each call; the Clear at the end keeps enemies from piling
            // up across updates.
            EntityFactory.Instance.GetEnabledEntities(enemies);

            Vector3 position = entity.Position;
            float radius = entity.DamageRadius;

            foreach (IOEnemy enemy in enemies)
            {
                if(enemy.Health > 0)
                {
                    Vector3 oPosition = enemy.Position;
                    Vector3 length = position - oPosition;

                    float oLength = length.Length();

                    if (oLength < radius)
                    {
                        // Damage and impulse both fall off linearly. With radius 5, distance 2 and
                        // Damage 100, fract is 0.4, so the enemy takes 60 damage and the impulse
                        // is 36 times the thrower's KnockBackFactor.
                        float fract = oLength / radius;

                        enemy.InflictDamage((int)(entity.Damage * (1 - fract)), entity.Thrower);
                        // Dividing by the negative distance turns the center-minus-enemy vector
                        // into a unit vector that points from the blast toward the enemy, so the
                        // push is outward.
                        length /= -oLength;
                        float impulse = 60;
                        Vector3 oExplosionForce = length * impulse * (1 - fract) * entity.Thrower.KnockBackFactor;
                        enemy.BodyState.ApplyWorldImpulse(ref oExplosionForce);
                    }
                }
                
            }

            enemies.Clear();
            return NodeStatus.Success;
        }
    }
}
