/*
 * Behavior node that shifts an entity's body position by a fixed vector each time it runs, then
 * succeeds; running it twice moves it twice the amount.
 */
using GameEngine.Physics;
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Physics
{
    public class OffsetPosition : EntityBehavior<ISpatial>
    {
        Vector3 amount;
        public OffsetPosition(ISpatial entity, Vector3 amount) : base(entity) { this.amount = amount; }

        public override NodeStatus Update(GameTime time)
        {
            var position = entity.BodyState.Position;
            position += amount;
            entity.BodyState.Position = position;
            return NodeStatus.Success;
        }
    }
}
