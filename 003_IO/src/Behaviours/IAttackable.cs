using System;
using GameEngine.Behavior.Game;
using IO.Actors;
using GameEngine.Core;
using GameEngine.Graphics.Skinning;
using Microsoft.Xna.Framework;
using GameEngine.Physics;
using GameEngine.Behavior;
using GameEngine.Graphics.RenderableManagers;

namespace IO.Behaviours
{
    /// <summary>
    /// Event payloads carry entity IDs instead of references.
    /// </summary>
    public struct ThrowArgs : IEventArgs
    {
        public int EntityID;
    }

    public struct AimRotateArgs : IEventArgs
    {
        public int EntityID;
        /// <summary>
        /// Amount by which to rotate the aim.
        /// </summary>
        public float Amount;
    }

    public struct ShootEventArgs : IEventArgs
    {
        /// <summary>
        /// The entity that is shooting.
        /// </summary>
        public int EntityID;

        /// <summary>
        /// Velocity to give the shot.
        /// </summary>
        public Vector3 Velocity;
    }

    public struct AttackArgs : IEventArgs
    {
        /// <summary>
        /// The entity that is attacking.
        /// </summary>
        public int WeaponCarrierID;
    }

    /// <summary>
    /// Weapon that fires ammunition; the HUD shows AmmoInClip and TotalAmmunition, rendering values
    /// above one million as unlimited.
    /// </summary>
    public interface IFirearm : IWeapon
    {
        float DamageFactor { get; set; }

        /// <summary>
        /// Gets the power.
        /// </summary>
        /// <value>
        /// The power.
        /// </value>
        float Power { get; }

        /// <summary>
        /// Name of the ammunition used by this weapon.
        /// </summary>
        string AmmunitionType { get; }

        /// <summary>
        /// Number of projectiles per trigger pull.
        /// </summary>
        int ShotsPerTrigger { get; }

        /// <summary>
        /// Gets the spread radius.
        /// </summary>
        /// <value>
        /// The spread radius.
        /// </value>
        float SpreadRadius { get; }

        /// <summary>
        /// When true, one trigger pull fires once.
        /// </summary>
        bool SingleShot { get; }

        float RecoilStrength { get; }

        Vector3 BulletExitOffset { get; set; }

        string TriggerSound { get; }

        bool LoopMode { get; }

        /// <summary>
        /// Gets the total amount of ammo the weapon has. This does not include the ammo currently in clip.
        /// </summary>
        /// <value>
        /// The total ammunition.
        /// </value>
        int TotalAmmunition { get; set; }

        /// <summary>
        /// Gets the clip size.
        /// </summary>
        /// <value>
        /// The clip size.
        /// </value>
        int ClipSize { get; }

        /// <summary>
        /// Gets or sets the ammo in clip.
        /// </summary>
        /// <value>
        /// The ammo in clip.
        /// </value>
        int AmmoInClip { get; set; }

        string ReloadAnimationName { get; }

        float ReloadAnimationSpeed { get; }

        string ReloadSound { get; }
    }

    public interface IMeleeWeapon : IWeapon, IDamageDealer
    {
        /// <summary>
        /// Gets the attack range.
        /// </summary>
        /// <value>
        /// The range.
        /// </value>
        float Range { get; }
    }

    /// <summary>
    /// Implemented by any entity that is a weapon and can be carried by a weapon carrier. An entity can implement
    /// multiple weapons by implementing this interface.
    /// </summary>
    public interface IWeapon : IAnimationIdentifier, ISpatial, IHasBehavior
    {
        /// <summary>
        /// Gets or sets the aim direction of this weapon.
        /// </summary>
        /// <value>The aim direction.</value>
        Vector3 AimDirection { get; set; }

        /// <summary>
        /// Gets or sets the start attack method of this weapon. This method will be called
        /// to signal that the weapon should start its attack action.
        /// </summary>
        /// <value>The start attack.</value>
        AttackDelegate StartAttack { get; set; }

        /// <summary>
        /// Gets or sets the end attack method of this weapon. This method will be called
        /// to signal that the weapon should end its attack action.
        /// </summary>
        /// <value>The end attack.</value>
        AttackDelegate EndAttack { get; set; }

        /// <summary>
        /// Attack rate of the weapon.
        /// </summary>
        float Frequency { get; }

        /// <summary>
        /// A reference to the entity that carries this weapon. This should be set when the weapon is aquired.
        /// </summary>
        IWeaponCarrier Carrier { get; set; }

        /// <summary>
        /// Skeleton bone the weapon is attached to.
        /// </summary>
        SkeletonBone ParentBone { get; set; }

        /// <summary>
        /// Re-aquires this instance. This invokes the AquireWeapon method on the weapon carrier, so that any
        /// previously aquired weapons are removed.
        /// </summary>
        void Reaquire();
    }

    /// <summary>
    /// Implemented by any entity that can carry weapons.
    /// </summary>
    public interface IWeaponCarrier : IHasPosition, ISkinnedMeshInstance, GameEngine.Behavior.IHasBehavior
    {
        /// <summary>
        /// All weapons held by the carrier.
        /// </summary>
        WeaponList Weapons { get; }

        /// <summary>
        /// Gets or sets the currently active weapon.
        /// </summary>
        /// <value>The active weapon.</value>
        IWeapon ActiveWeapon { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is busy.
        /// </summary>
        /// <value>Type <see cref="System.Boolean"/>.</value>
        bool Busy { get; set; }
    }

    /// <summary>
    /// Returns a bool to report the attack result.
    /// </summary>
    public delegate bool AttackDelegate();

}
