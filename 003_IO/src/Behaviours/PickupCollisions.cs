/*
 * Collision responders, each built for one Pickup, that apply that pickup's effect to a player
 * touching it. The effects are a weapon from the pickup's template through the player's
 * WeaponInventory, one more grenade, a fixed heal, or ammunition for a firearm in hand.
 */
#region using statements


using GameEngine;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Behavior.Physics;

using IO.Entities;
using IO.Actors;
using IO.Behaviours.Combat;

#endregion

namespace IO.Behaviours
{
    /// <summary>
    /// Determines collisions between pickup collisionables and players
    /// </summary>
    public class WeaponPickupCollision : EntityCollisionResponder<Pickup,
        IOPlayer>
    {
        public WeaponPickupCollision(Pickup pickup)
            : base(pickup)
        { }

        public override void OnCollision(IOPlayer player,
            CollisionData collisionData)
        {
            WeaponInventory weaponInventory = 
                player.Behavior.AccessBehavior<WeaponInventory>();
            // The player's ID goes with the PickupTemplate of the responder's own collideable, so
            // the inventory can tell who picked it up.
            weaponInventory.OnAquireWeapon(
                new AquireWeaponArgs(player.ID, collideable.PickupTemplate));
        }
    }

    public class GrenadePickupCollision : EntityCollisionResponder<Pickup,
        IOPlayer>
    {
        public GrenadePickupCollision(Pickup pickup)
            : base(pickup)
        { }

        public override void OnCollision(IOPlayer player, 
            CollisionData collisionData)
        {
            GrenadeThrowing grenades = player.Behavior.AccessBehavior<GrenadeThrowing>();
            // Each collision adds exactly one grenade, with no upper limit applied here.
            grenades.NumGrenades++;
        }
    }

    public class MedicPackPickupCollision : EntityCollisionResponder<Pickup,
        IOPlayer>
    {
        public MedicPackPickupCollision(Pickup pickup)
            : base(pickup)
        { }

        public override void OnCollision(IOPlayer player, 
            CollisionData collisionData)
        {
            // With a HealthPickupFactor of 1.5 this heals 52, since 52.5 is truncated; no cap is
            // applied here.
            player.Health += (int)(35.0f * player.HealthPickupFactor);
        }
    }

    public class AmmoPackPickupCollision : EntityCollisionResponder<Pickup,
        IOPlayer>
    {
        public AmmoPackPickupCollision(Pickup pickup)
            : base(pickup)
        { }

        public override void OnCollision(IOPlayer player, 
            CollisionData collisionData)
        {
            // Only a firearm in hand gets ammunition; a null or non-firearm weapon gets nothing.
            Firearm firearm = player.ActiveWeapon as Firearm;
            if (firearm == null)
                return;

            int ammoAmount = firearm.PickupAmmoBonus;
            // The bonus is scaled by the player's factor, so 30 with a factor of 2 adds 60.
            firearm.TotalAmmunition += ammoAmount * player.AmmoPickupFactor;
        }
    }
}
