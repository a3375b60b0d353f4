/*
 * Moveable body that also exposes a direction vector and an up vector.
 */
using Microsoft.Xna.Framework;
using GameEngine.Physics;
using GameEngine.Behavior.Game;
using GameEngine.Core;

namespace GameEngine.Behavior.Physics
{
    public interface IDirectional : IMoveable
    {
        Vector3 Direction { get; }
        Vector3 Up { get; }
    }
}
