/*
 * Entity contract for a readable and writable 3D world position.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Behavior.Game
{
    public interface IHasPosition : IEntity
    {
        Vector3 Position { get; set; }
    }
}
