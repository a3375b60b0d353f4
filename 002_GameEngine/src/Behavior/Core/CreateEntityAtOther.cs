/*
 * Behavior node that creates an entity from a template and places it at another spatial object's
 * position plus Offset.
 */
using GameEngine.Core;
using GameEngine.Physics;

using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Core
{
    public class CreateEntityAtOther : CreateEntity
    {
        public CreateEntityAtOther(ISpatial other, string entityTemplate)
            : base(entityTemplate)
        {
            this.other = other;
        }

        public override NodeStatus Update(GameTime time)
        {
            ISpatial entity = EntityFactory.Instance.GetInstance<ISpatial>(entityTemplate);
            if (entity != null)
            {
                // The new position is the other object's position plus Offset. Offset starts as
                // Vector3.Zero, so by default the two positions match.
                entity.BodyState.Position = other.BodyState.Position + this.Offset;
            }
            // Unlike the base class, this returns Success even when the factory gave back null.
            return NodeStatus.Success;
        }

        public Vector3 Offset;
        protected ISpatial other;
    }
}
