/*
 * Behavior node that places an entity at a fixed position in a single update and reports success
 * at once.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Behavior.Game
{
    /// <summary>
    /// Sets a position of a given entity
    /// </summary>
    public class SetPosition : EntityBehavior<IHasPosition>
    {
        protected Vector3 position;

        public SetPosition(IHasPosition entity, Vector3 position)
            : base(entity)
        {
            this.position = position;
        }

        public override NodeStatus Update(GameTime time)
        {
            // The position is assigned on every run, so running the node again snaps the entity
            // back.
            entity.Position = position;
            return NodeStatus.Success;
        }
    }
}
