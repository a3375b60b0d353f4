/*
 * Behavior-tree leaf whose Update passes the stored entity and the game time to a delegate and
 * returns its status unchanged; all the decision lives in the delegate.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    public class Condition<T> : BehaviorNode where T : IEntity
    {
        protected ConditionDelegate<T> condition;
        protected T entity;

        public Condition(T entity, ConditionDelegate<T> condition)
        {
            this.entity = entity;
            this.condition = condition;
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            return condition(entity, gameTime);
        }
    }
}
