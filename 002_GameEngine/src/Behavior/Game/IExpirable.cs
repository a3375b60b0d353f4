/*
 * Entity contract exposing a read-only lifetime value for expiry logic.
 */
using GameEngine.Core;

namespace GameEngine.Behavior.Game
{
    public interface IExpirable : IEntity
    {
        float Lifetime { get; }
    }
}
