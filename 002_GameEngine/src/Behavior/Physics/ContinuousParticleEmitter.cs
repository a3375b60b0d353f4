/*
 * Spawns particles at an entity's position on a fixed interval. ContinuousParticleEmition copies
 * the emitter's settings once, when it is constructed. Each Update then adds the elapsed
 * milliseconds to a timer and calls Emitt once the interval is reached. The node always reports
 * Running, so it never finishes. Emitt takes particles of the configured type from EntityFactory,
 * places them at the emitter and attaches the persistent force.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Entities.ParticleSystem;
using GameEngine.Physics;


namespace GameEngine.Behavior.Physics
{
    public struct ContinuousParticleEmitterData
    {
        public float VelocitySensitivity, ParticlesPerEmition, EmitionInterval, RandomDirectionRadius;
        public Vector3 EmitionForce, PersistantForce;
        public string ParticleType;

        /// <summary>
        /// The defaults give one particle per emission, no forces and an interval of 0, so a
        /// behavior using them emits on every Update.
        /// </summary>
        public ContinuousParticleEmitterData(string particeType)
        {
            VelocitySensitivity = 1;
            ParticlesPerEmition = 1;
            EmitionInterval = 0;
            RandomDirectionRadius = 0;
            EmitionForce = Vector3.Zero;
            PersistantForce = Vector3.Zero;
            ParticleType = particeType;
        }
    }

    public class ContinuousParticleEmition : Behavior<IContinuousParticleEmitter>
    {
        ContinuousParticleEmitterData data;

        float timer = 0;

        public ContinuousParticleEmition(IContinuousParticleEmitter emitter)
            : base(emitter)
        {
            // The settings are a struct, so this is a copy, and later changes to the emitter's
            // ParticleEmitterData are not seen by this behavior.
            this.data = emitter.ParticleEmitterData;
        }

        public override NodeStatus Update(GameTime time)
        {
            timer += time.ElapsedGameTime.Milliseconds;
            if (timer >= data.EmitionInterval)
            {
                // The timer is reset to zero rather than reduced by the interval, so any overshoot
                // is dropped. With an interval of 100 and 16 ms steps, emission happens at 112 ms,
                // which is every 7th update.
                timer = 0;
                Emitt();
            }
            return NodeStatus.Running;
        }

        public void Emitt()
        {
            Vector3 pos = entity.Position;
            for (int i = 0; i < data.ParticlesPerEmition; ++i)
            {
                Particle p = EntityFactory.Instance.GetInstance<Particle>(data.ParticleType);
                // A null from the factory ends the whole emission round, not just this particle.
                if (p == null) return;
                p.Position = pos;
                if (data.PersistantForce != Vector3.Zero)
                {
                    p.BodyState.AddPersistantForce(ref data.PersistantForce);
                }
            }
        }
    }
}
