/*
 * Lets an entity attack repeatedly while attack events say it should, with a cooldown between
 * attacks. The constructor subscribes to START_ATTACK and END_ATTACK events, whose callbacks
 * switch the attacking flag only for the entity whose ID the event carries. Each Update adds the
 * frame's milliseconds to a shared timer. While the flag is set, Update asks the active weapon to
 * start an attack once the timer passes the weapon's Frequency. The node returns Running whatever
 * happens.
 */
using GameEngine.Core;
using GameEngine.Scene;
using GameEngine.Graphics;
using GameEngine.Graphics.RenderableManagers;

using Microsoft.Xna.Framework;

namespace IO.Behaviours
{
    public class Attack<T> : EntityBehavior<T>
    where T : class, IWeaponCarrier, ISkinnedMeshInstance, IDamageReciever
    {
        bool attacking = false;

        protected string currentClipName;
        protected bool repeat;

        /// <summary>
        /// Starts at float.MaxValue so the first attack is not held back by the cooldown.
        /// </summary>
        protected float timeSinceLast = float.MaxValue;

        public Attack(T entity)
            : base(entity)
        {
            Game.EventManager.RegisterListener<AttackArgs>("START_ATTACK", OnStartAttack);
            Game.EventManager.RegisterListener<AttackArgs>("END_ATTACK", OnStopAttack);
        }

        public override NodeStatus Update(GameTime time)
        {
            timeSinceLast += time.ElapsedGameTime.Milliseconds;
            
            IWeapon weapon = entity.ActiveWeapon;
            if (weapon == null)
                return NodeStatus.Running;

            if (attacking) TryToAttack();

            return NodeStatus.Running;
        }

        protected bool TryToAttack()
        {
            IWeapon weapon = entity.ActiveWeapon;
            if (weapon != null)
            {
                // With Frequency 500 and 16 ms frames, a reset timer passes 500 after 32 frames
                // (512 ms).
                bool readyForNextAttack = timeSinceLast > weapon.Frequency;
                if (!readyForNextAttack)
                    return false;

                if (!weapon.StartAttack())
                    return false;

                // Reset only when the weapon accepted the attack, so a refused attack is retried
                // on the next frame.
                timeSinceLast = 0.0f;
            }

            return true;
        }

        #region Callback Methods

        public void OnStartAttack(AttackArgs args) {
            // Disabled or dead entities ignore start requests, but a stop request is still handled
            // below.
            if (!entity.Enabled || entity.Health <= 0 || args.WeaponCarrierID != entity.ID)
                return;

            attacking = true;
        }
        public void OnStopAttack(AttackArgs args) {
            if (args.WeaponCarrierID != entity.ID)
                return;

            IWeapon currWeapon = entity.ActiveWeapon;
            if (currWeapon != null)
                currWeapon.EndAttack();

            attacking = false;
        }

        #endregion
    }
}
