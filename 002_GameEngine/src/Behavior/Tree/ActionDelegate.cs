/*
 * Action callbacks returning a NodeStatus, taking the frame time with or without a typed entity.
 */
using GameEngine.Core;
using GameEngine.Entities;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    public delegate NodeStatus ActionDelegate(GameTime gameTime);
    public delegate NodeStatus ActionDelegate<T>(T entity, GameTime gameTime) where T : IEntity;
}
