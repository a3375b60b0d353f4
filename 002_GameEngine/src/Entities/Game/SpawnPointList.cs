/*
 * List of spawn points; SpawnManager keeps one per entity type.
 */
using System.Collections.Generic;
using GameEngine.Core;

namespace GameEngine.Entities.Game
{
    public class SpawnPointList : List<SpawnPoint>
    {
        public SpawnPointList() : base()
        {
        }
    }
}
