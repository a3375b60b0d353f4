/*
 * Behavior-tree leaf that writes a fixed Enabled value onto its entity and reports Success on the
 * same update, so it finishes in one tick.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior
{
    public class EntitySetEnabled : EntityBehavior<IEntity>
    {
        private bool enabled;

        public EntitySetEnabled(IEntity entity, bool enabled) : base(entity)
        {
            this.enabled = enabled;
        }

        public override NodeStatus Update(GameTime time)
        {
            entity.Enabled = enabled;
            return NodeStatus.Success;
        }
    }
}
