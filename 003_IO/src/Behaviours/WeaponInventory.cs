/*
 * Keeps the weapons an entity carries and switches between them in answer to change and acquire
 * events addressed to the entity's ID. PreloadWeapon creates weapons ahead of time and keeps them
 * disabled. When a pickup names a weapon's template, that weapon is added to the carrier's Weapons
 * list. The chosen weapon becomes ActiveWeapon, is parented to the "WeaponSlot" bone and is shown
 * posed at once. Update pushes the laser-scope setting to the active weapon each frame, and
 * ClearInventory empties both lists.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

using GameEngine.Core;
using GameEngine.Graphics.Skinning;
using GameEngine.Physics;

using IO.Behaviours.Combat;

namespace IO.Behaviours
{

    /// <summary>
    /// Both constructors leave every flag false, so callers set CycleForward, CycleBackward or
    /// SkipEmptyWeapons on the fields afterwards.
    /// </summary>
    public struct ChangeWeaponArgs : IEventArgs
    {
        public int WeaponCarrierID;

        public int ItemIndex;
        public bool CycleForward, CycleBackward, SkipEmptyWeapons;

        public ChangeWeaponArgs(int weaponCarrierID)
        {
            WeaponCarrierID = weaponCarrierID;
            CycleForward = CycleBackward = false;
            ItemIndex = 0;
            SkipEmptyWeapons = false;
        }

        public ChangeWeaponArgs(int weaponCarrierID, int itemIndex)
        {
            WeaponCarrierID = weaponCarrierID;
            CycleForward = CycleBackward = false;
            ItemIndex = itemIndex;
            SkipEmptyWeapons = false;
        }
    }

    /// <summary>
    /// WeaponType is compared with each weapon's TemplateName, first among carried weapons and then
    /// among preloaded ones.
    /// </summary>
    public struct AquireWeaponArgs : IEventArgs
    {
        public int WeaponCarrierID;
        public string WeaponType;

        public AquireWeaponArgs(int weaponCarrierID, string weaponType)
        {
            WeaponCarrierID = weaponCarrierID;
            WeaponType = weaponType;
        }
    }


    public class WeaponList : List<IWeapon>
    {
    }

    public class WeaponInventory : EntityBehavior<IWeaponCarrier>
    {
        /// <summary>
        /// Destroys every preloaded weapon, not just the carried ones, and empties the preloaded
        /// list, so a later pickup finds no match; fails when the carrier has no WeaponInventory.
        /// </summary>
        public static NodeStatus ClearInventory(IWeaponCarrier entity, GameTime time)
        {
            var weapons = entity.Weapons;
            var inventory = entity.Behavior.AccessBehavior<WeaponInventory>();
            if (inventory == null)
                return NodeStatus.Failure;

            foreach (var referenceWeapon in inventory.PreloadedWeapons)
            {
                referenceWeapon.Enabled = false;
                EntityFactory.Instance.DestroyInstance(referenceWeapon.ID);
            }
            inventory.PreloadedWeapons.Clear();

            // ActiveWeapon is nulled as well, so code that tests it for null, such as
            // BodyRotation, treats the carrier as unarmed.
            weapons.Clear();
            entity.ActiveWeapon = null;
            return NodeStatus.Success;
        }

        /// <summary>
        /// This is an index into the carrier's Weapons list; it becomes -1 after cycling an empty
        /// list.
        /// </summary>
        protected int currentWeaponIndex = 0;

        /// <summary>
        /// This is null when the skeleton has no "WeaponSlot" bone, and every switch assigns it as
        /// the weapon's ParentBone.
        /// </summary>
        protected SkeletonBone weaponCarrierBone;
        protected Vector3 positionOffset = new Vector3(0, 10, 0);

        public bool EnableLaserScope = false;

        /// <summary>
        /// Acquired weapons are added to Weapons but also stay in this list, which is why
        /// ClearInventory destroys them through it.
        /// </summary>
        public WeaponList PreloadedWeapons = new WeaponList();

        public WeaponInventory(IWeaponCarrier entity, string changeWeaponEvent, string aquireWeaponEvent)
            : base(entity)
        {
            BehaviorNode.Game.EventManager.RegisterListener<ChangeWeaponArgs>(changeWeaponEvent, OnChangeWeapon);
            BehaviorNode.Game.EventManager.RegisterListener<AquireWeaponArgs>(aquireWeaponEvent, OnAquireWeapon);
            weaponCarrierBone = (from w in entity.SkinnedMeshInstanceState.Bones
                                 where w.Name == "WeaponSlot"
                                 select w).FirstOrDefault();
        }

        public void PreloadWeapon(string name)
        {
            // The instance is fetched by name from the factory and kept disabled until a pickup
            // asks for its TemplateName.
            var weapon = EntityFactory.Instance.GetInstance<IWeapon>(name);
            weapon.Enabled = false;
            PreloadedWeapons.Add(weapon);
        }

        public void OnChangeWeapon(ChangeWeaponArgs args)
        {
            if (args.WeaponCarrierID != entity.ID)
                return;

            var weapons = entity.Weapons;
            var currentWeapon = entity.ActiveWeapon;

            // The outgoing weapon is hidden and its behaviour reset before the new one is chosen,
            // even if the same slot is picked again.
            if (currentWeapon != null)
            {
                currentWeapon.Enabled = false;
                currentWeapon.Behavior.Reset();
            }

            // Forward takes precedence over backward. With neither flag set, ItemIndex is clamped,
            // so ItemIndex 5 with three weapons selects index 2.
            if (args.CycleForward)
                GetNextWeaponIndex(1, args.SkipEmptyWeapons);
            else if (args.CycleBackward)
                GetNextWeaponIndex(-1, args.SkipEmptyWeapons);
            else
                currentWeaponIndex = args.ItemIndex.Clamp(0, weapons.Count - 1);

            // The range check covers an empty list, where cycling has set -1.
            if (currentWeaponIndex >= 0 && currentWeaponIndex < weapons.Count)
            {
                var weapon = weapons[currentWeaponIndex];
                // The new weapon is visible only if the carrier is, and it takes the old weapon's
                // position so it does not start elsewhere.
                weapon.Enabled = entity.Enabled;
                if (entity.ActiveWeapon != null)
                    weapon.BodyState.Position = entity.ActiveWeapon.BodyState.Position;

                entity.ActiveWeapon = weapon;
                weapon.Carrier = entity;
                weapon.ParentBone = weaponCarrierBone;
            }

            // No matter what cancel any animation
            entity.Busy = false;
            ((InevitableOutcome)BehaviorNode.Game).AnimationManager.StopAllAnimations(entity.ID);
            // Busy is cleared and every animation of the carrier is stopped before the new
            // weapon's pose is applied.
            RefreshParentTransform();
        }

        /// <summary>
        /// Wraps around the list; a non-firearm resets the index to 0. If every firearm is empty
        /// with skipEmpty set, the search stops after one round of the list.
        /// </summary>
        private void GetNextWeaponIndex(int offset, bool skipEmpty, int tried = 0)
        {
            var weapons = entity.Weapons;
            if (weapons.Count == 0)
            {
                currentWeaponIndex = -1;
                return;
            }

            // Example with three weapons: index 2 plus 1 wraps to 0, and index 0 minus 1 wraps to
            // 2.
            currentWeaponIndex = GameEngine.Core.Extensions.GetCircularIndex(currentWeaponIndex + offset, weapons.Count);
            var firearm = weapons[currentWeaponIndex] as Entities.Firearm;
            if (firearm == null)
            {
                currentWeaponIndex = 0;
                return;
            }

            // A firearm counts as empty only when both its total ammunition and its clip are zero.
            if (skipEmpty && firearm.TotalAmmunition == 0 && firearm.AmmoInClip == 0 && tried < weapons.Count)
                GetNextWeaponIndex(offset, skipEmpty, tried + 1);
        }

        public void OnAquireWeapon(AquireWeaponArgs args)
        {
            if (args.WeaponCarrierID != entity.ID)
                return;

            var weapons = entity.Weapons;

            // A carried weapon of the same template is reused and has Reaquire called on it.
            // Otherwise the first preloaded weapon with that template is added to Weapons. An
            // unknown type changes nothing.
            IWeapon newWeapon = null;
            foreach (IWeapon weapon in weapons)
            {
                if (weapon.TemplateName == args.WeaponType)
                {
                    newWeapon = weapon;
                    newWeapon.Reaquire();
                    break;
                }
            }
            if (newWeapon == null)
            {
                foreach (IWeapon weapon in PreloadedWeapons)
                {
                    if (weapon.TemplateName == args.WeaponType)
                    {
                        weapons.Add(weapon);
                        newWeapon = weapon;
                        break;
                    }
                }
            }

            if (newWeapon == null)
                return;

            var currentWeapon = entity.ActiveWeapon;
            // Picking up the weapon already in hand only runs Reaquire, with no switch and no
            // animation reset.
            if (currentWeapon == newWeapon)
                return;

            if (currentWeapon != null)
            {
                currentWeapon.Enabled = false;
                currentWeapon.Behavior.Reset();
                newWeapon.BodyState.Position = currentWeapon.BodyState.Position;
            }

            newWeapon.Carrier = entity;
            newWeapon.ParentBone = weaponCarrierBone;
            entity.ActiveWeapon = newWeapon;
            // Unlike OnChangeWeapon, this enables the new weapon regardless of the carrier's
            // Enabled.
            newWeapon.Enabled = true;

            // No matter what cancel any animation
            entity.Busy = false;
            ((InevitableOutcome)BehaviorNode.Game).AnimationManager.StopAllAnimations(entity.ID);

            RefreshParentTransform();
        }

        public void RefreshParentTransform()
        {
            var weapon = entity.ActiveWeapon;
            if (weapon == null)
                return;
            // Prevent the first frame draw of the 3d model at 0,0,0
            weapon.BodyState.Scale = new Vector3(0.001f);
            weapon.BodyState.RefreshWorldTransform();

            // The carrier's animation named by the weapon is activated, paused at time zero and
            // has its bone transforms computed now, so the carrier holds that weapon's pose at
            // once. Without such an animation the method stops here.
            var animationStatus = ((InevitableOutcome)BehaviorNode.Game).AnimationManager.GetAnimationStatus(entity.ID, entity.ActiveWeapon.AnimationName);
            if (animationStatus == null) return;
            animationStatus.Active = true;
            animationStatus.Pause = true;
            animationStatus.CurrentTime = TimeSpan.Zero;
            animationStatus.UpdateBoneTransforms(TimeSpan.Zero);
        }

        public override NodeStatus Update(GameTime time)
        {
            var activeWeapon = entity.ActiveWeapon;
            if (activeWeapon != null)
            {
                // This runs every frame, so EnableLaserScope also reaches any weapon switched in
                // later.
                var laserScope = activeWeapon.Behavior.AccessBehavior<LaserScope>();
                if (laserScope != null)
                    laserScope.IsActive = EnableLaserScope;
            }
            return NodeStatus.Running;
        }
    }
}
