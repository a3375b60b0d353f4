/*
 * Expirable contract with lifetime bounds and a Lifetime that can also be set.
 */
using GameEngine.Core;

namespace GameEngine.Behavior.Game
{
    public interface IRandomExpirable : IExpirable
    {
        float MinLifetime { get; }
        float MaxLifetime { get; }
        new float Lifetime { get; set; }
    }
}
