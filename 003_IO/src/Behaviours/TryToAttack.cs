/*
 * A single-shot attack node for a behaviour tree. It returns Success only when the active weapon
 * starts an attack. It returns Failure if there is no weapon, if the weapon's cooldown has not
 * passed, or if the weapon refuses the attack. The cooldown is measured against the total game
 * time of the last attack that succeeded.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Graphics.RenderableManagers;

using Microsoft.Xna.Framework;

namespace IO.Behaviours
{
    public class TryToAttack<T> : EntityBehavior<T>
    where T : class, IWeaponCarrier, ISkinnedMeshInstance, IDamageReciever
    {

        /// <summary>
        /// Negative infinity makes the time since the last attack infinite, so the first attempt is
        /// never held back by the cooldown.
        /// </summary>
        protected float lastAttack = float.NegativeInfinity;

        public TryToAttack(T entity)
            : base(entity)
        {
        }

        public override NodeStatus Update(GameTime time)
        {  
            double timeSinceLast = time.TotalGameTime.TotalMilliseconds - lastAttack;

            IWeapon weapon = entity.ActiveWeapon;

            if (weapon == null)
                return NodeStatus.Failure;

            bool readyForNextAttack = timeSinceLast > weapon.Frequency;

            if (!readyForNextAttack)
                return NodeStatus.Failure;
            
            if (!weapon.StartAttack())
                return NodeStatus.Failure;

            lastAttack = (float)time.TotalGameTime.TotalMilliseconds;
            return NodeStatus.Success;
        }
    }
}
