/*
 * Behavior node base that keeps the entity it acts on.
 */
namespace GameEngine.Core
{
    public abstract class EntityBehavior<T> : BehaviorNode
        where T : IEntity
    {
        protected T entity;

        protected EntityBehavior(T entity)
        {
            this.entity = entity;
        }
    }
}
