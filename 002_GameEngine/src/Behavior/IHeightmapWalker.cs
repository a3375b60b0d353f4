/*
 * Entity exposing a BodyState directly, without deriving from ISpatial.
 */
using GameEngine.Core;
using GameEngine.Physics;

namespace GameEngine.Behavior
{
    public interface IHeightmapWalker : IEntity
    {
        BodyState BodyState { get; }
    }
}
