/*
 * Behavior-tree leaf bound to one entity at construction; Update passes that entity and the game
 * time to the delegate and returns its status.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    public class EntityAction<T> : BehaviorNode
        where T : IEntity
    {
        protected T entity;

        protected ActionDelegate<T> method;

        public EntityAction(T entity, ActionDelegate<T> method)
        {
            this.entity = entity;
            this.method = method;
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            return this.method(entity, gameTime);
        }
    }
}
