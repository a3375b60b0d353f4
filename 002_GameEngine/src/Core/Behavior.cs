/*
 * Base for behavior-tree nodes bound to one object of type T, which subclasses reach through the
 * protected entity field.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Core
{
    public abstract class Behavior<T> : BehaviorNode
    {
        protected T entity = default(T);
        protected Behavior(T entity)
            : base()
        {
            this.entity = entity;
        }
    }
}
