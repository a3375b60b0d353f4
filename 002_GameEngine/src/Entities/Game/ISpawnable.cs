/*
 * Spawn target whose position can be set but not read.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Entities.Game
{
    public interface ISpawnable
    {
        Vector3 Position { set; }
    }
}
