/*
 * Behavior node that asks the game's SpawnManager for one entity of the given type, with the given
 * spawn behavior, on every update, and reports Completed at once.
 */
#region using statements

using System.Linq;

using Microsoft.Xna.Framework;

using GameEngine;
using GameEngine.Core;
using GameEngine.Entities.Game;
using GameEngine.Behavior.Tree;
using GameEngine.Physics;

using IO.Actors;
using Microsoft.Xna.Framework.Input;

#endregion

namespace IO.Behaviours
{
    public class Spawn : BehaviorNode
    {
        private SpawnManager spawnManager;
        private string entityType;
        SpawnBehaviour spawnBehavior;

        public Spawn(string entityType,
            SpawnBehaviour spawnBehavior)
        {
            // This is looked up once in the constructor; FirstOrDefault gives null if no
            // SpawnManager is in Game.Components at that time.
            spawnManager = Game.
                Components.OfType<SpawnManager>().FirstOrDefault();
            this.entityType = entityType;
            this.spawnBehavior = spawnBehavior;
        }

        public override NodeStatus Update(GameTime time)
        {
            spawnManager.Spawn(entityType, 1, spawnBehavior);

            return NodeStatus.Completed;
        }
    }
}
