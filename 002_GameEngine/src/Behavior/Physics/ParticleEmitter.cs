/*
 * ParticleEmitionData holds emission settings, and its Emitt method spawns particles from the
 * entity factory. Each particle is offset by the given position and gets an impulse. The impulse
 * is the scaled initial velocity plus random horizontal and vertical pushes picked by the Mode
 * flags. InstantParticleEmition emits from the emitter's body position and velocity on every
 * update. CollisionParticleEmition emits from the emitter's position on each collision and uses
 * the contact normal as the initial velocity.
 */
using System;
using GameEngine.Core;
using GameEngine.Physics;
using Microsoft.Xna.Framework;
using GameEngine.Behavior.Tree;

namespace GameEngine.Behavior.Physics
{
    public struct ParticleEmitionData
    {
        public ParticleEmitionData(string particeType)
        {
            // The defaults are one particle, no inherited velocity, push strength 0 to 10 and no
            // random mode, which together give no impulse at all.
            ParticlesPerEmition = 1;
            InitialVelocitySensitivity = 0;
            MinEmitionStrength = 0f;
            MaxEmitionStrength = 10f;
            ParticleType = particeType;
            Mode = EmitionMode.None;
        }

        public void Emitt(ref Vector3 position, ref Vector3 initialVelocity)
        {
            for (int i = 0; i < this.ParticlesPerEmition; i++)
            {
                ISimulatable entity = EntityFactory.Instance.GetInstance<ISimulatable>(this.ParticleType);
                // A null from the factory ends the whole burst, not just this particle.
                if (entity == null)
                    return;

                var body = entity.BodyState;
                // The position is added, not assigned, so the template's own position acts as an
                // offset from the emitter.
                body.Position += position;
                Vector3 newvelocity = initialVelocity * InitialVelocitySensitivity;
                if ((Mode & EmitionMode.RandomHorizontal) == EmitionMode.RandomHorizontal)
                {
                    float rand = RandomHelper.Between(MinEmitionStrength, MaxEmitionStrength);
                    // The angle is uniform over a full circle. For example, rand 5 at angle π/2
                    // gives X 0 and Z 5.
                    double ang = random.NextDouble() * MathHelper.TwoPi;
                    newvelocity.X += rand * (float)Math.Cos(ang);
                    newvelocity.Z += rand * (float)Math.Sin(ang);
                }

                // This test checks the vertical flag, so a vertical push happens independently
                // of the horizontal one.
                if ((Mode & EmitionMode.RandomVertical) == EmitionMode.RandomVertical)
                {
                    float rand = RandomHelper.Between(MinEmitionStrength, MaxEmitionStrength);
                    newvelocity.Y += rand;
                }

                // The impulse is skipped when nothing adds to the velocity, as with the default
                // settings.
                if (newvelocity != Vector3.Zero)
                    body.ApplyWorldImpulse(ref newvelocity);
            }
        }

        public uint ParticlesPerEmition;
        public float InitialVelocitySensitivity;
        public float MaxEmitionStrength;
        public float MinEmitionStrength;
        public EmitionMode Mode;
        public string ParticleType;

        /// <summary>
        /// One Random is shared by every emitter.
        /// </summary>
        public static Random random = new Random();
    }

    /// <summary>
    /// Emitts a bunch of particles instantly as the decorated tree returns SUCCESS.
    /// </summary>
    public class InstantParticleEmition<TEmitter> : Behavior<TEmitter>
        where TEmitter : ISimulatable
    {
        ParticleEmitionData data;
        float timer;

        public InstantParticleEmition(TEmitter emitter, ParticleEmitionData data)
            : base(emitter)
        {
            // The settings are a struct, so each node keeps its own copy.
            this.data = data;
        }

        public override NodeStatus Update(GameTime time)
        {
            Vector3 position = entity.BodyState.Position;
            Vector3 velocity = entity.BodyState.LinearVelocity;

            data.Emitt(ref position, ref velocity);

            return NodeStatus.Success;
        }
    }

    public class CollisionParticleEmition<TEntity, TOther> : EntityCollisionResponder<TEntity, TOther> 
        where TEntity : class, ICollideable, ISimulatable
        where TOther : class, ICollideable
    {
        TEntity emitter;
        ParticleEmitionData data;

        public CollisionParticleEmition(TEntity emitter, ParticleEmitionData data)
            : base(emitter)
        {
            this.emitter = emitter;
            this.data = data;
            ContinueListening = true;
        }

        public override void OnCollision(TOther other, CollisionData collisionData)
        {
            Vector3 position = emitter.BodyState.Position;

            // The normal is passed in as the initial velocity and scaled by
            // InitialVelocitySensitivity.
            data.Emitt(ref position, ref collisionData.Normal);
        }
    }
}
