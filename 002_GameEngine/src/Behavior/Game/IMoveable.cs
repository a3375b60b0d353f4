/*
 * Simulatable body contract adding an acceleration and a maximum movement speed.
 */
using GameEngine.Physics;
using GameEngine.Core;
using GameEngine.Behavior.Game;

namespace GameEngine.Behavior.Game
{
    public interface IMoveable : ISimulatable
    {
        float Acceleration { get; }
        float MaxMoveSpeed { get; }
    }
}
