using GameEngine.Core;
using GameEngine.Scene;
using GameEngine.Behavior.Tree;

namespace GameEngine.Behavior.Game
{
    /// <summary>
    /// Waits for the entity's lifetime, then disables it.
    /// </summary>
    public class Expiration : DirectSequence
    {
        public Expiration(IExpirable entity)
        {
            Add(new Wait(entity.Lifetime));
            Add(new EntitySetEnabled(entity, false));
        }
    }

    /// <summary>
    /// Variant of Expiration where the entity is given a random duration
    /// min and max duration is guarenteed once instansiated
    /// </summary>
    public class RandomExpiration : DirectSequence
    {
        public RandomExpiration(IRandomExpirable entity)
        {
            float duration = RandomHelper.Between(entity.MinLifetime, entity.MaxLifetime);
            Add(new Wait(duration));
            Add(new EntitySetEnabled(entity, false));
            // Writes the drawn duration back so the entity's Lifetime matches the wait.
            entity.Lifetime = duration;
        }
    }
}
