/*
 * Marks entities that take damage, simulate, collide and expose a BurnState.
 */
using GameEngine.Physics;
using IO.Behaviours;
using IO.Actors;

namespace IO.Behaviours.Combat
{
    public interface IBurnable : IDamageReciever, ISimulatable, ICollideable
    {
        BurnState BurnState { get; }
    }
}
