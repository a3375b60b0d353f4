/*
 * Drives a burning effect on a burnable entity. While its BurnState.BurnAmount is positive, it
 * flickers an attached light, inflicts damage about once a second and spawns smoke and fire
 * particles on the entity's sphere, and BurnAmount decays over time. When the amount runs out or
 * the entity dies, a second sequence fades the light and disables it. Both behavior trees are
 * built once in the constructor, and Reset rewinds them together with the light.
 */
using System;
using GameEngine.Behavior;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Graphics;
using GameEngine.Entities.ParticleSystem;
using GameEngine.Physics.Geometries;
using IO.Entities;
using GameEngine.Physics;
using GameEngine.Behavior.Core;
using GameEngine.Behavior.Game;
using GameEngine.Behavior.Audio;
using GameEngine.Behavior.Graphics;
using GameEngine.Entities.Scene;
namespace IO.Behaviours.Combat
{
    /// <summary>
    /// Mutable burn level reached through the entity; Burn reads it for damage and lowers it on
    /// each update.
    /// </summary>
    public class BurnState
    {
        public float BurnAmount;
    }
    /// <summary>
    /// Gets Burning effect when target is burnable
    /// </summary>
    public class Burn : EntityBehavior<IBurnable>
    {
        /// <summary>
        /// Light taken from the entity factory; it is kept disabled and at zero intensity at
        /// construction and on Reset.
        /// </summary>
        ILightSource burnLight;
        ChildEntity burnLightChild;

        BehaviorNode burningBehavior, notBurningBehavior;

        float decreasePerSecond = 0.5f;


        public Burn(IBurnable entity)
            : base(entity)
        {


            // Load Light
            burnLight = EntityFactory.Instance.GetInstance<ILightSource>("BurningLight");
            burnLightChild = new ChildEntity(entity, burnLight);
            burnLight.Enabled = false;

            // Behaviors
            this.burningBehavior =  
                new Parallel
                {
                    // Flicker
                    new LightTargetIntensity(burnLight, burnLight.LightState.Intensity, 2f) { RandomFactor = 0.8f },

                    // Take Damage
                    new WaitThen(1f, new GameEngine.Behavior.Tree.Action(DealDamage)),
                                        
                    // Smoke Particles
                    new WaitThen(0.55f, new GameEngine.Behavior.Tree.Action(SpawnSmokeParticle)){RandomFactor = 0.6f},
                    new WaitThen(0.55f, new GameEngine.Behavior.Tree.Action(SpawnFireParticle)){RandomFactor = 0.6f},


                    new ChildEntity(entity, burnLight),
                };

            // Drives the light toward zero with 1.5f and then disables it; as a sequence, the
            // disable only follows the fade.
            this.notBurningBehavior = 
                new DirectSequence
                {
                  new LightTargetIntensity(burnLight, 0f, 1.5f),
                  new EntitySetEnabled(burnLight, false)  
                }
            ;

            // This zeroing comes after the trees are built, so the flicker node has already been
            // given the light's loaded intensity as its target while the light itself starts dark.
            burnLight.LightState.Intensity = 0;
        }

        /// <summary>
        /// Puts the light back to disabled and dark and rewinds both trees, so the next burn starts
        /// each tree from its beginning.
        /// </summary>
        public override void Reset()
        {
            burnLight.Enabled = false;
            notBurningBehavior.Reset();
            burningBehavior.Reset();
            burnLight.LightState.Intensity = 0f;
            base.Reset();
        }

        /// <summary>
        /// Deals damage to specified amount.
        /// </summary>
        public NodeStatus DealDamage(GameTime time)
        {
            
            // Inflicts the burn amount truncated to an int, with no player credited: an amount of
            // 2.7 deals 2, and anything below 1 deals nothing.
            entity.InflictDamage((int)entity.BurnState.BurnAmount, null);
            return NodeStatus.Success;
        }

        /// <summary>
        /// spawns particle at random position on the entity
        /// </summary>
        private void SpawnParticleOnSphere(string particleType)
        {
           // Skipped unless the geometry is a Sphere. The two angles give a point exactly one
           // radius from the center; the second angle stays within plus or minus a right angle, so
           // its cosine is never negative and particles appear on the half with Z at or above the
           // center. Each particle also gets half the entity's velocity added.
           PhysicsGeometry ph = entity.PhysicsGeometry;
           if (ph is Sphere)
            {
                
                Sphere sphere = (Sphere)ph;
                float angle1 = RandomHelper.Between(-MathHelper.PiOver2, MathHelper.PiOver2);
                float angle2 = RandomHelper.Between(-MathHelper.PiOver2, MathHelper.PiOver2);

                Vector3 pos = new Vector3(
                    sphere.Radius * (float)(Math.Cos(angle1) * Math.Sin(angle2)),
                    sphere.Radius * (float)(Math.Sin(angle1) * Math.Sin(angle2)),
                    sphere.Radius * (float)Math.Cos(angle2)
                );
                pos += (sphere.CenterOffset + entity.Position);

                Particle p =  EntityFactory.Instance.GetInstance<Particle>(particleType);
                p.Position = pos;
                p.BodyState.LinearVelocity += entity.BodyState.LinearVelocity* 0.5f;
            }
        }

        public NodeStatus SpawnSmokeParticle(GameTime time)
        {
            SpawnParticleOnSphere("BurningSmokeParticle");
            return NodeStatus.Success;
        }

        public NodeStatus SpawnFireParticle(GameTime time)
        {
            SpawnParticleOnSphere("BurningFireParticle");
            return NodeStatus.Success;
        }

        /// <summary>
        /// A dead entity returns the fade's own status, while an entity with no burn left runs the
        /// fade but reports Active. While burning, BurnAmount drops by 0.5 per second, so an amount
        /// of 3 lasts 6 seconds.
        /// </summary>
        public override NodeStatus Update(GameTime time)
        {

            BurnState state = (BurnState)entity.BurnState;

            if (entity.Health <= 0)
            {
                return notBurningBehavior.Update(time);
            }
            else if (state.BurnAmount <= 0)
            {
                // stop burning
                notBurningBehavior.Update(time);
                return NodeStatus.Active;
            }
            else
            {
                burningBehavior.Update(time);
                state.BurnAmount -= decreasePerSecond * (float)time.ElapsedGameTime.TotalSeconds;
            }

            return NodeStatus.Active;
        }
    }
}
