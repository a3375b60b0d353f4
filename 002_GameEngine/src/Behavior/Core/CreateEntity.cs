/*
 * Behavior node that asks the entity factory for a new instance of a named template each time it
 * updates. It succeeds when an entity comes back and fails on null.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Core
{
    public class CreateEntity : BehaviorNode
    {
        protected string entityTemplate;

        public CreateEntity(string entityTemplate)
        {
            this.entityTemplate = entityTemplate;
        }

        public override NodeStatus Update(GameTime time)
        {
            IEntity entity = EntityFactory.Instance.GetInstance(entityTemplate);
            if (entity != null)
                return NodeStatus.Success;

            return NodeStatus.Failure;
        }
    }
}
