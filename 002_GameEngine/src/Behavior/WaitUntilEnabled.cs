/*
 * Leaf that returns Running while the entity is disabled and succeeds on the first update where
 * Enabled is true.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior
{
    public class WaitUntilEnabled : EntityBehavior<IEntity>
    {
        public WaitUntilEnabled(IEntity entity) : base(entity)
        {
        }

        public override NodeStatus Update(GameTime time)
        {
            if (entity.Enabled)
                return NodeStatus.Success;
            else
                return NodeStatus.Running;
        }
    }
}
