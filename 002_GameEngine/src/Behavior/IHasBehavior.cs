/*
 * Entity exposing the root behavior node that BehaviourTreeManager updates and draws each frame.
 */
using GameEngine.Core;

namespace GameEngine.Behavior
{
    public interface IHasBehavior : IEntity
    {
        BehaviorNode Behavior { get; }
    }
}
