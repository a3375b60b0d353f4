/*
 * Entity with a body state holding its spatial data.
 */
using GameEngine.Core;

namespace GameEngine.Physics
{    
    public interface ISpatial : IEntity
    {
        BodyState BodyState { get; }
    }
}
