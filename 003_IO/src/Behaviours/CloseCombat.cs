/*
 * Delays melee damage. The weapon's StartAttack hook sets a flag, and once a 0.6 second Wait
 * completes, the carrying enemy's player target loses health and its hit behavior runs. The wait
 * and the flag then reset, so the next StartAttack starts a new delay.
 */
#region using statements


using Microsoft.Xna.Framework;

using GameEngine;
using GameEngine.Core;
using GameEngine.Behavior.Tree;
using IO.Actors;
using IO.Entities;

#endregion

namespace IO.Behaviours
{
    public class CloseCombat : EntityBehavior<IMeleeWeapon>
    {
        private bool attack;
        private Wait damageDelay;

        public CloseCombat(IMeleeWeapon entity) :
            base(entity)
        {
            entity.StartAttack = StartAttack;
            entity.EndAttack = EndAttack;

            damageDelay = new Wait(0.6);
        }

        public override NodeStatus Update(GameTime time)
        {
            if (attack)
            {
                NodeStatus status = damageDelay.Update(time);
                if (status == NodeStatus.Completed)
                {
                    IOEnemy carrier = entity.Carrier as IOEnemy;
                    if (carrier != null)
                    {
                        IOPlayer target = carrier.Target as IOPlayer;
                        // Without a player target this returns before the reset, so the attack
                        // stays pending.
                        if (target == null)
                            return NodeStatus.Running;

                        // For example, damage 20 with DamageFactor 1.5 removes 30 health; the cast
                        // truncates any fraction.
                        target.Health -= (int)(entity.Damage * carrier.DamageFactor);
                        Game.BehaviorTreeManager.RunBehavior(target.OnHitBehavior);
                    }
                    // This is also reached when the carrier is not an enemy, so such attacks only
                    // clear the flag and timer.
                    damageDelay.Reset();
                    attack = false;
                }
            }
            
            return NodeStatus.Running;
        }

        public bool StartAttack()
        {
            attack = true;
            return true;
        }

        public override void Reset()
        {
            base.Reset();
            damageDelay.Reset();
        }

        public bool EndAttack()
        {
            return false;
        }
    }
}
