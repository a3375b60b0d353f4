/*
 * Base of every behavior-tree node: Update reports the node's status, nodes start active, Game is
 * shared by all nodes, and AccessBehavior returns the node itself if it has the requested type,
 * otherwise null.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Core
{
    public abstract class BehaviorNode
    {
        public static readonly EmptyBehavior Empty = new EmptyBehavior();
        public abstract NodeStatus Update(GameTime time);
        public bool IsActive { get; set; }
        public static GameManager Game { get; set; }


        protected BehaviorNode()
        {
            IsActive = true;
        }

        public virtual void Draw() { }
        public virtual TBehavior AccessBehavior<TBehavior>()
            where TBehavior: BehaviorNode
        {
            if (this is TBehavior)
                return this as TBehavior;
            
            return default(TBehavior);
        }

        public virtual void Reset() { }



    }
}
