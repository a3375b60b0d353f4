/*
 * Condition callbacks with the same two shapes as the action delegates, also returning a
 * NodeStatus.
 */
using GameEngine.Core;
using GameEngine.Entities;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    public delegate NodeStatus ConditionDelegate(GameTime gameTime);
    public delegate NodeStatus ConditionDelegate<E>(E entity, GameTime gameTime) where E : IEntity;
}
