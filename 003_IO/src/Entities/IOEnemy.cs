/*
 * An enemy character that is pooled rather than freed. Destroy only disables it, Free reports a
 * disabled instance as available, and AcquireInstance restores the health, maximum health and
 * damage factor captured by Load. InflictDamage records which player is credited with the kill.
 */
using Microsoft.Xna.Framework;
using GameEngine.Graphics.Skinning;
using GameEngine.Physics;
using GameEngine.Scene;
using GameEngine.Entities.Scene;
using GameEngine.Core;

using IO.Behaviours.Combat;
using IO.Behaviours;
using IO.Actors;
using System.Xml.Linq;

namespace IO.Entities
{
    public class IOEnemy : IOCharacter, GameEngine.Behavior.Game.IHasTarget, IPoolable, IBurnable
    {
        private int initialMaxHealth, initialHealth;
        private float initialDamageFactor;

        public float AttackDistance = 12f;
        public float KnockBackFactor = 10f;

        public IDamageReciever Target { get; set; }

        /// <summary>
        /// The explicit interface member returns the same Target, typed as a position, for code
        /// that sees the enemy only as an IHasTarget.
        /// </summary>
        GameEngine.Behavior.Game.IHasPosition GameEngine.Behavior.Game.IHasTarget.Target { get { return Target; } }

        public string BloodParticle = "BloodParticle1";

        public BurnState BurnState { get; set; }

        public IOEnemy(SkinnedMesh mesh)
            : base(mesh)
        {
            BurnState = new BurnState();
        }

        protected IOEnemy()
            : base()
        {
            BurnState = new BurnState();
            // Instances from this constructor start disabled, so Free reports them as available to
            // the pool.
            _Enabled = false;
        }

        public override void Destroy()
        {
            Enabled = false;
        }

        public bool Free { get { return !Enabled; } }

        /// <summary>
        /// Order matters: the loaded maximum comes back before the loaded health, as the Health
        /// setter clamps to the current maximum (which the last life may have lowered); Killer is
        /// cleared so a kill from a previous life is not credited again.
        /// </summary>
        public void AcquireInstance()
        {
            _SkinnedMeshState.Bones.ClearTransforms();
            _Enabled = true;
            _Behavior.Reset();
            Health = 100;
            Killer = null;
            DamageFactor = initialDamageFactor;
            MaxHealth = initialMaxHealth;
            Health = initialHealth;
            BurnState.BurnAmount = 0f;
        }

        public override void InflictDamage(int damage, IOPlayer responsible)
        {
            Health -= damage;
            if (Health <= 0)
            {
                // A null responsible player keeps any Killer set by an earlier hit, and the kill
                // count goes to whichever Killer results.
                if (responsible != null)
                    Killer = responsible;
                if(Killer != null)
                    Killer.NumKills += 1;
            }
        }

        public override void Load(XElement element)
        {
            base.Load(element);
            // These values are captured after base.Load reads the XML, so they are what
            // AcquireInstance restores when the instance is reused.
            initialDamageFactor = DamageFactor;
            initialHealth = Health;
            initialMaxHealth = MaxHealth;
        }
    }
}
