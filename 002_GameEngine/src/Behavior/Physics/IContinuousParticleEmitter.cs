/*
 * Scene member carrying the data that drives a continuous particle emitter.
 */
using GameEngine.Scene;
using GameEngine.Behavior.Game;
using GameEngine.Core;

namespace GameEngine.Behavior.Physics
{
    public interface IContinuousParticleEmitter : ISceneMember
    {
        ContinuousParticleEmitterData ParticleEmitterData { get; }
    }
}
