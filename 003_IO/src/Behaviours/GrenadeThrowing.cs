/*
 * Runs a charge-and-release grenade throw for one player. A START_THROW event for this player
 * spends a grenade, disables the active weapon and attaches a new grenade to the weapon bone. It
 * also starts the throw animation and marks the player busy. Update counts the hold time, and an
 * END_THROW event marks the throw for release. Once the hold is long enough, or too long,
 * ThrowGrenade detaches the grenade and pushes it along the aim direction with a force that grows
 * with the hold time. When the animation finishes, ThrowCompleted gives the weapon back and forces
 * a release if the button is still held.
 */
using System;
using System.Linq;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using GameEngine.Behavior;
using GameEngine.Graphics.Skinning;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Entities;
using GameEngine.Entities.Scene;
using GameEngine.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Input;
using GameEngine.Physics;
using IO.Actors;
using IO.Entities;

namespace IO.Behaviours
{
    public class GrenadeThrowing : EntityBehavior<IOPlayer>
    {
        SkinnedAnimationStatus animation;

        /// <summary>
        /// Spent one per throw. OnStartThrow refuses to start a throw only when this is exactly
        /// zero.
        /// </summary>
        public int NumGrenades = 3;

        /// <summary>
        /// Multiplies each new grenade's Damage, with the result truncated to an int, and scales
        /// its DamageRadius.
        /// </summary>
        public float DamageFactor = 1f;
        public float DamageRadiusFactor = 1f;

        protected SkeletonBone weaponCarrierBone;

        private Grenade current;

        //Throw stuff
        protected bool throwing = false;
        /// <summary>
        /// Milliseconds held so far in the current throw. It is reset to zero only when a grenade
        /// is released.
        /// </summary>
        protected float throwPowerTimer = 0f;
        /// <summary>
        /// Upper clamp on the impulse strength. With powerFactor 20, this would need a 2000 ms
        /// hold.
        /// </summary>
        protected float maxThrowPower = 100f;
        /// <summary>
        /// A release requested before this many milliseconds is held back until the timer reaches
        /// it.
        /// </summary>
        protected float MinThrowTime = 250f;
        /// <summary>
        /// Holding past this many milliseconds releases the grenade without an END_THROW.
        /// </summary>
        protected float MaxThrowTime = 1500f;

        protected bool animationPlaying = false;
        bool completeThrow = false;
        WeaponInventory weaponInventory;
        IWeapon weapon;

        SkinnedAnimationManager animationManager;

        public GrenadeThrowing(IOPlayer entity) : base(entity)
        {
            // The listeners are global, so both handlers ignore events whose EntityID is not this
            // player's.
            Game.EventManager.RegisterListener<ThrowArgs>("START_THROW", OnStartThrow);
            Game.EventManager.RegisterListener<ThrowArgs>("END_THROW", OnEndThrow);

            animation = new SkinnedAnimationStatus(entity.Bones);
            // This is null if the skeleton has no bone named WeaponSlot.
            weaponCarrierBone = entity.Bones.Where(w => w.Name == "WeaponSlot").FirstOrDefault();

            animationManager = (Game as InevitableOutcome).AnimationManager;
        }

        public override NodeStatus Update(GameTime time)
        {
            // A requested release waits for the minimum hold. For example, an END_THROW at 120 ms
            // is released on the first frame the timer reaches 250.
            if (throwing && completeThrow && throwPowerTimer >= MinThrowTime)
            {
                throwing = false;
                completeThrow = false;
                ThrowGrenade();
            }
            else if (throwing && !completeThrow && throwPowerTimer > MaxThrowTime)
            {
                throwing = false;
                completeThrow = false;
                ThrowGrenade();
            }


            if (throwing)
            {
                var previousTimer = throwPowerTimer;
                
                throwPowerTimer += time.ElapsedGameTime.Milliseconds;
                // Fires only on the frame the timer crosses 200 ms, so the animation state is set
                // once per throw.
                if (throwPowerTimer >= 200 && previousTimer < 200)
                {
                    animationManager.SetAnimationState(entity.ID, "Throw", true);
                }
            }

            if (weaponInventory == null)
            {
                // The inventory is looked up lazily because it may not be attached yet when this
                // behaviour is built.
                weaponInventory = this.entity.Behavior.AccessBehavior<WeaponInventory>();
            }

            return NodeStatus.Active;
        }

        /// <summary>
        /// Runs as both callbacks of the Throw animation. It restores the weapon and clears Busy so
        /// a new throw can start.
        /// </summary>
        protected void ThrowCompleted()
        {
            weapon = entity.ActiveWeapon;
            if (weapon == null)
                return;

            weapon.Enabled = true;
            entity.Busy = false;

            if(weaponInventory != null)
            {
                weaponInventory.RefreshParentTransform();
            }

            // The animation ended while the button is still held, so an end of throw is forced.
            // Update then releases the grenade once the minimum hold has passed.
            if (throwing)
            {
                ThrowArgs args = new ThrowArgs();
                args.EntityID = entity.ID;
                OnEndThrow(args);
            }
        }

        public void OnStartThrow(ThrowArgs args)
        {
            // Each guard returns before any state changes, so a refused request costs no grenade.
            if (!entity.Enabled || entity.Health <= 0)
                return;

            if (args.EntityID != entity.ID)
            {
                return;
            }

            if (entity.Busy)
                return;

            if (NumGrenades == 0)
            {
                return;
            }

            if (entity.ActiveWeapon == null)
                return;

            NumGrenades--;

            weapon = entity.ActiveWeapon;
            weapon.Enabled = false;
            weapon.Behavior.Reset();
            //create a grenade
            current = EntityFactory.Instance.GetInstance<Grenade>("Grenade");

            var damage = current.Damage;
            // For example, a base damage of 50 with a DamageFactor of 1.5 gives 75.
            current.Damage = (int)(DamageFactor * damage);
            current.DamageRadius *= DamageRadiusFactor;

            current.Thrower = this.entity;

            // The 100-unit upward offset is applied before the grenade is parented to the weapon
            // bone.
            current.BodyState.Position += new Vector3(0, 100, 0);
            current.Parent = entity;
            current.ParentBone = weaponCarrierBone;

            throwing = true;
            animationPlaying = true;

            animationManager.StopAllAnimations(entity.ID);
            // The animation plays at 1.5x speed without looping, and ThrowCompleted is passed as
            // both callbacks.
            animationManager.StartAnimation(entity.ID, "Throw", false, 1.5f, 
                ThrowCompleted, ThrowCompleted);
            entity.Busy = true;
            Game.AudioManager.StartSoundClip("Grenade_pin");

            RefreshParentTransform();
        }

        /// <summary>
        /// This function is needed becuase when the grenade is instantiated, its bone transforms
        /// haven't been update. So the RefreshParentTransform tells the animation manager to
        /// set the bone transforms before actually throwing.
        /// </summary>
        public void RefreshParentTransform()
        {
            if (current == null)
                return;
            // Shrinks the grenade to 0.001 on each axis before its world transform is rebuilt.
            current.BodyState.Scale = new Vector3(0.001f, 0.001f, 0.001f);
            current.BodyState.RefreshWorldTransform();

            var animationStatus = (Game as InevitableOutcome).AnimationManager.GetAnimationStatus(entity.ID, "Throw");

            if (animationStatus == null)
                return;

            animationStatus.Active = true;
            // Rewinds the Throw animation to time zero and poses the bones there, so the parent
            // bone has a valid transform at once.
            animationStatus.CurrentTime = new TimeSpan(0);
            animationStatus.UpdateBoneTransforms(new TimeSpan(0));
        }

        public void OnEndThrow(ThrowArgs args)
        {
            if (!entity.Enabled || entity.Health <= 0)
                return;

            if (args.EntityID != entity.ID)
            {
                return;
            }

            // An END_THROW with no throw in progress is ignored, so a stray release cannot arm the
            // next throw.
            if (!throwing)
                return;

            completeThrow = true;
        }

        void ThrowGrenade()
        {
            animationManager.SetAnimationState(entity.ID, "Throw", false);

            float powerFactor = 20f;

            // The force is the hold time divided by 20 and capped at maxThrowPower. For example,
            // 800 ms gives 40, and an automatic release at 1516 ms gives 75.8.
            float dist = throwPowerTimer / powerFactor;            
            dist = MathHelper.Clamp(dist, 0, maxThrowPower);            

            // Detached from the bone before the impulse is applied, so the physics body moves on
            // its own.
            current.Parent = null;
            current.ParentBone = null;
                                    
            var throwDirection = entity.ActiveWeapon.AimDirection;
            // Forcing Y to 1 before normalizing always throws upward. A flat aim of (1,0,0)
            // becomes about (0.707,0.707,0), a 45-degree arc.
            throwDirection.Y = 1;
            throwDirection.Normalize();
            var impulse = throwDirection * dist;            
            current.BodyState.ApplyWorldImpulse(ref impulse);                        
            
            throwPowerTimer = 0f;
            Game.AudioManager.StartSoundClip("swosh");
        }
    }
}
