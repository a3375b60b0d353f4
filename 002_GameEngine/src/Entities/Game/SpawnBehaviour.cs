/*
 * Spawn selection modes: the first one, a random one, or all of them.
 */
using System;

namespace GameEngine.Entities.Game
{
    public enum SpawnBehaviour
    {
        First,
        Random,
        All
    }
}
