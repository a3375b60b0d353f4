/*
 * Holds a behavior sequence until a collideable's Moveable flag matches the wanted value,
 * returning Running until then and Success once they agree.
 */
using Microsoft.Xna.Framework;

using GameEngine.Core;
using GameEngine.Physics;


namespace GameEngine.Behavior.Physics
{
    public class WaitOnMoveable : EntityBehavior<ICollideable>
    {
        bool moveable;
        public WaitOnMoveable(ICollideable entity, bool moveable)
            : base(entity)
        {
            this.moveable = moveable;
        }
        public override NodeStatus Update(GameTime time)
        {
            var m = entity.Moveable;
            // True when both flags are equal; for example, wanted false and entity false gives
            // Success.
            if ((m && moveable) || (!m && !moveable))
            {
                return NodeStatus.Success;
            }
            else
            {
                return NodeStatus.Running;
            }
        }
    }
}
