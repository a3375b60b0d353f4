/*
 * Drives a player's firearm through a two-phase shot cycle. The firearm's StartAttack and
 * EndAttack delegates are bound to Trigger and ReleaseTrigger. Trigger calls TryToShoot, which
 * checks busy state, fire rate and ammunition, consumes ammo or starts a reload, and queues one
 * ShootEvent per projectile. The next Update turns each queued event into an ammunition entity
 * with an impulse, applies recoil, plays sound and clears the carrier's Busy flag that TryToShoot
 * set. Optional child behaviours run while the trigger is held, while it is released, and on ticks
 * that fire.
 */
namespace IO.Behaviours
{
    using GameEngine.Behavior;
    using GameEngine.Core;
    using GameEngine.Graphics.Skinning;
    using Microsoft.Xna.Framework;
    using System.Collections.Generic;
    using System.Linq;
    using System;
    using GameEngine.Graphics;
    using GameEngine.Physics;
    using GameEngine.Scene;
    using IO.Actors;
    using IO.Entities;

    public class FirearmBehaviour : EntityBehavior<IFirearm>
    {
        /// <summary>
        /// Signature of the Fired event, raised once per spawned projectile with the direction it
        /// was launched in.
        /// </summary>
        public delegate void ShootDelegate(IAmmunition shot, Vector3 direction);

        public event ShootDelegate Fired;

        /// <summary>
        /// A queued shot request: TryToShoot fills the list and Update drains it.
        /// </summary>
        protected struct ShootEvent
        {
            public Vector3 Direction;
        }

        #region properties
        /// <summary>
        /// ShootBehavior runs on ticks that fire shots, HoldTriggerBehavior on each tick while the
        /// trigger is held, and ReleaseTriggerBehavior on each tick while it is not; Reset resets
        /// all three.
        /// </summary>
        public BehaviorNode ShootBehavior { get; set; }
        public BehaviorNode HoldTriggerBehavior { get; set; }
        public BehaviorNode ReleaseTriggerBehavior { get; set; }
        public BehaviorNode ChangeWeaponBehavior { get; set; }
        #endregion

        #region variables

        private bool reloading;
        /// <summary>
        /// True from the first successful Trigger until ReleaseTrigger; it decides which child
        /// behaviour updates and whether the looping sound starts.
        /// </summary>
        private bool isAttemptingToShooting;
        /// <summary>
        /// Handle of the looping trigger sound, or -1 when none is playing.
        /// </summary>
        private int loopingTriggerSoundId = -1;
        /// <summary>
        /// Milliseconds since the last shot; starting at float.MaxValue lets the very first trigger
        /// pass the Frequency check.
        /// </summary>
        private float timeSinceLast = float.MaxValue;
        /// <summary>
        /// Shot requests queued by TryToShoot and cleared by every Update that gets past the player
        /// and reload check.
        /// </summary>
        protected readonly List<ShootEvent> shootEvents = new List<ShootEvent>();
        private SkinnedAnimation<IWeaponCarrier> animation;
        private GameEngine.Graphics.Skinning.SkinnedAnimationManager animationManager;
        private GameEngine.Audio.AudioManager audioManager;

        #endregion
        public FirearmBehaviour(IFirearm target)
            : base(target)
        {
            // Binding the firearm's attack delegates here routes input straight to Trigger and
            // ReleaseTrigger; the Game cast requires the running game to be an InevitableOutcome.
            target.StartAttack = Trigger;
            target.EndAttack = ReleaseTrigger;

            animationManager = ((InevitableOutcome)Game).AnimationManager;
            audioManager = Game.AudioManager;
        }

        public override NodeStatus Update(GameTime time)
        {
            // always keep track of time
            timeSinceLast += time.ElapsedGameTime.Milliseconds;

            // only for players
            IOPlayer player = entity.Carrier as IOPlayer;
            // Non-player carriers and reloads return before the queue is processed, so queued
            // events wait for a later tick.
            if (player == null || reloading)
            {
                return NodeStatus.Success;
            }

            // Are we attempting to shoot atm
            if (this.isAttemptingToShooting)
            {
                // update specific weapon behaviors
                if (HoldTriggerBehavior != null)
                {
                    HoldTriggerBehavior.Update(time);
                }
            }
            else
            {
                if (ReleaseTriggerBehavior != null)
                {
                    ReleaseTriggerBehavior.Update(time);
                }
            }

            // after firering set the weapon back into idle state if it isnt a looping weapon
            if (timeSinceLast > entity.Frequency && !entity.LoopMode)
            {
                // Once a full Frequency interval has passed since the last shot, a non-looping
                // weapon's animation state is set back on every tick.
                this.animationManager.SetAnimationState(entity.Carrier.ID, entity.AnimationName, true, new TimeSpan(0), true);
            }

            // request recoil from the entity
            float recoil = entity.RecoilStrength;

            // forward the created shot events
            int numShootEvents = shootEvents.Count;
            for (int i = 0; i < numShootEvents; ++i)
            {
                // request one projectile for shot event
                ShootEvent shooting = shootEvents[i];
                // One ammunition entity per event; if the factory returns null the loop stops and
                // the remaining events are dropped by the Clear below.
                IAmmunition shot = EntityFactory.Instance.GetInstance<IAmmunition>(entity.AmmunitionType);

                // stop if no more projectiles can be created
                if (shot == null) { break; }

                // set projectile damage and source
                int damage = shot.Damage;
                shot.Source = player;
                // The cast truncates: base damage 10 with DamageFactor 1.25 gives 12.5, stored as
                // 12. ExitDamage starts equal to the scaled damage.
                shot.Damage = (int)(damage * entity.DamageFactor);
                shot.ExitDamage = shot.Damage;

                // get rotation and adjust exit offset
                Quaternion rotation = entity.BodyState.Rotation;
                Vector3 exit = entity.BulletExitOffset;
                Vector3.Transform(ref exit, ref rotation, out exit);

                // add exit offset to entitys position
                Vector3 start = entity.BodyState.Position + exit;
                var state = shot.BodyState;

                // apply shotimpulse to projectiles body state
                state.Position = start;
                // Adding the player's linear velocity makes the projectile inherit the carrier's
                // motion on top of Direction times Power.
                Vector3 shotImpulse = shooting.Direction * entity.Power + player.BodyState.LinearVelocity;
                state.ApplyWorldImpulse(ref shotImpulse);

                // store projectile start position
                shot.Origin = start;
                
                // notify handlers about the shot
                if (this.Fired != null)
                {
                    this.Fired(shot, shooting.Direction);
                }
            }

            // apply recoil to carrier if one shot was triggered
            if (numShootEvents > 0)
            {
                // apply recoil impulse
                var carrier = entity.Carrier;
                if (carrier is ISimulatable && recoil > 0f)
                {
                    var state = (carrier as ISimulatable).BodyState;
                    // Recoil uses only the first event's direction, flattened to the horizontal
                    // plane, normalised, then reversed and scaled: direction (0.6, 0.8, 0) with
                    // strength 2 becomes (0.6, 0, 0), then (1, 0, 0), then (-2, 0, 0).
                    Vector3 recoilImpulse = shootEvents[0].Direction;
                    recoilImpulse.Y = 0;
                    // A purely vertical direction flattens to zero, and this check avoids
                    // normalising a zero vector.
                    if (recoilImpulse != Vector3.Zero) recoilImpulse.Normalize();
                    recoilImpulse *= -recoil;
                    state.ApplyWorldImpulse(ref recoilImpulse);
                }

                // start shooting sound
                if (!entity.LoopMode)
                {
                    // Looping weapons start their trigger sound in TryToShoot instead and keep it
                    // playing while the trigger is held.
                    audioManager.StartSoundClip(entity.TriggerSound);
                }
                // Clears the Busy flag TryToShoot set when it queued these shots, so the next
                // Trigger is not refused.
                entity.Carrier.Busy = false;

                // update shooting behavior
                if (this.ShootBehavior != null)
                {
                    this.ShootBehavior.Update(time);
                }
            }

            // clear create shooting event list
            shootEvents.Clear();
            
            // Stops a looping sound that is still playing once the trigger is no longer held.
            if (!this.isAttemptingToShooting && loopingTriggerSoundId >= 0)
            {
                audioManager.StopSoundClip(loopingTriggerSoundId);
                loopingTriggerSoundId = -1;
            }

            return NodeStatus.Success;
        }

        /// <summary>
        /// Called when the weapon trigger should be released
        /// </summary>
        /// <returns>True if the button release was successful</returns>
        public bool ReleaseTrigger()
        {
            // For looping weapons the animation state is set on release, since Update only sets it
            // back for non-looping ones.
            if (entity.LoopMode)
            {
                this.animationManager.SetAnimationState(entity.Carrier.ID, entity.AnimationName, true);
            }

            if (loopingTriggerSoundId >= 0)
            {
                audioManager.StopSoundClip(loopingTriggerSoundId);
                loopingTriggerSoundId = -1;
            }

            isAttemptingToShooting = false;

            if (this.HoldTriggerBehavior != null)
            {
                // Resetting the hold behaviour means the next press starts it from the beginning.
                this.HoldTriggerBehavior.Reset();
            }

            return true;
        }

        /// <summary>
        /// Called when the weapon trigger is pulled
        /// </summary>
        /// <returns>True if the weapon was able to shoot</returns>
        public bool Trigger()
        {
            if (TryToShoot())
            {
                // Only the first successful shot of a press changes state; resetting
                // ReleaseTriggerBehavior lets it start fresh after the next release.
                if (!isAttemptingToShooting)
                {
                    isAttemptingToShooting = true;

                    if (this.ReleaseTriggerBehavior != null)
                    {
                        this.ReleaseTriggerBehavior.Reset();
                    }
                }

                return true;
            }
            return false;
        }

        private void OutOfAmmo()
        {
            // Requests a weapon change for this carrier, cycling forward and skipping empty
            // weapons.
            EventManager.Instance.TriggerEvent("CHANGE_WEAPON", new ChangeWeaponArgs(entity.Carrier.ID)
                {
                    CycleForward = true,
                    SkipEmptyWeapons = true
                });
        }

        /// <summary>
        /// Called when the weapon should shoot
        /// </summary>
        /// <returns>True if the weapon was able to shoot</returns>
        private bool TryToShoot()
        {
            // While the carrier is busy the shot is refused and the timer restarts at zero, so a
            // shot needs a full Frequency interval after the last refused attempt.
            if (entity.Carrier.Busy)
            {
                timeSinceLast = 0f;
                return false;
            }


            // Strictly greater: with Frequency 200, a shot at exactly 200 ms is refused.
            bool canShootByFreq = timeSinceLast > entity.Frequency;
            if (!canShootByFreq)
            {
                // shoot not yet available
                return false;
            }

            int totalAmmunition = entity.TotalAmmunition;
            // Weapons with a reload animation draw from a clip that a reload refills from the
            // total; weapons without one take each trigger pull directly from TotalAmmunition.
            if (!string.IsNullOrEmpty(entity.ReloadAnimationName))
            {
                // has reload anim
                int ammoInClip = entity.AmmoInClip;
                if (ammoInClip <= 0)
                {
                    // A reload already in progress just refuses the shot.
                    if (!reloading)
                    {
                        if (totalAmmunition == 0)
                        {
                            OutOfAmmo();
                            // change weapon if no ammo left
                            return false;
                        }
                        // start reload
                        this.audioManager.StartSoundClip(this.entity.ReloadSound);
                        // ReloadCompleted or ReloadCanceled clears the reloading and Busy flags
                        // when the animation ends.
                        this.animationManager.StartAnimation(this.entity.Carrier.ID, this.entity.ReloadAnimationName, false, this.entity.ReloadAnimationSpeed, ReloadCompleted, ReloadCanceled);
                        this.entity.Carrier.Busy = true;
                        reloading = true;
                    }
                    // no ammo in clip so we cannot fire
                    return false;
                }
                else
                {
                    // remove ammo from clip
                    entity.AmmoInClip = ammoInClip - 1;
                }
            }
            else
            {
                if (totalAmmunition == 0)
                {
                    OutOfAmmo();
                    // change weapon if no ammo left
                    return false;
                }
                entity.TotalAmmunition -= 1;
            }


            float spreadRadius = entity.SpreadRadius;
            // check if we need to spread bullets for this shot
            for (int i = 0; i < entity.ShotsPerTrigger; i++)
            {
                if (spreadRadius > 0)
                {
                    // Spread is a random yaw around the Y axis within plus or minus SpreadRadius
                    // degrees; a radius of 5 gives an angle between about -0.087 and 0.087
                    // radians.
                    float radians = MathHelper.ToRadians(spreadRadius);

                    float angle = RandomHelper.Between(-radians, radians);

                    Matrix rotationToXVector = Matrix.CreateRotationY(angle);

                    Vector3 newDir = Vector3.Transform(entity.AimDirection, rotationToXVector);

                    ShootEvent shot = new ShootEvent();
                    shot.Direction = newDir;
                    shootEvents.Add(shot);
                }
                else
                {
                    ShootEvent shot = new ShootEvent();
                    shot.Direction = entity.AimDirection;
                    shootEvents.Add(shot);
                }
            }

            if (entity.LoopMode)
            {
                // The looping sound and animation start only on the first shot of a press, because
                // Trigger sets isAttemptingToShooting only after this method returns true.
                if (!isAttemptingToShooting)
                {
                    // for looping shots start sound while Trigger is pressed so on
                    loopingTriggerSoundId = audioManager.StartSoundClip(entity.TriggerSound);
                    animationManager.SetAnimationState(entity.Carrier.ID, entity.AnimationName, true, false);
                }
            }
            else
            {
                // else start animation
                this.animationManager.StartAnimation(entity.Carrier.ID, entity.AnimationName, false, entity.AnimationSpeed);
            }
            
            // reset time since last shot
            timeSinceLast = 0f;

            // Set as busy , to prevent the entity to do other actions until the shooting completes.
            entity.Carrier.Busy = true;

            return true;
        }

        /// <summary>
        /// Releases a held trigger, stops any looping sound and resets all three child behaviours.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            if (this.isAttemptingToShooting)
            {
                this.ReleaseTrigger();
            }
            if (this.loopingTriggerSoundId > 0)
            {
                this.audioManager.StopSoundClip(this.loopingTriggerSoundId);
                this.loopingTriggerSoundId = -1;
            }
            if (ShootBehavior != null)
            {
                ShootBehavior.Reset();
            }

            if (HoldTriggerBehavior != null)
            {
                HoldTriggerBehavior.Reset();
            }

            if (ReleaseTriggerBehavior != null)
            {
                ReleaseTriggerBehavior.Reset();
            }
        }

        /// <summary>
        /// Refills the clip from the total: with ClipSize 30 and 45 total the clip becomes 30 and
        /// the total 15; with 20 total the clip gets 20 and the total is held at 0 instead of -10.
        /// </summary>
        protected void ReloadCompleted()
        {
            this.reloading = false;

            int clip = entity.ClipSize;
            int total = entity.TotalAmmunition;
            int totalleft = total - clip;
            entity.AmmoInClip = GameEngine.Core.Extensions.Clamp(clip, 0, total);
            entity.TotalAmmunition = GameEngine.Core.Extensions.Clamp(totalleft, 0, total);
            this.entity.Carrier.Busy = false;
        }

        /// <summary>
        /// Clears reload state without touching ammunition, so the clip stays empty and the next
        /// Trigger starts another reload.
        /// </summary>
        protected void ReloadCanceled()
        {
            this.reloading = false;
            this.entity.Carrier.Busy = false;
        }
    }
}
