/*
 * Keeps a child object attached to a parent: each update the child's starting position, used as an
 * offset in the parent's frame, is rotated by the parent's rotation, added to the parent's
 * position and blended toward. The child's Enabled flag mirrors the parent's.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using GameEngine.Graphics;
using GameEngine.Physics;

namespace GameEngine.Behavior.Core
{
    public class ChildEntity : EntityBehavior<ISpatial>
    {
        /// <summary>
        /// Reference to the child entity
        /// </summary>
        private ISpatial child;

        private Vector3 offset;

        /// <summary>
        /// Whether to use a value at interpolation
        /// </summary>
        public float InterpolationFactor = 1f;

        public ChildEntity(ISpatial parent, ISpatial child)
            : base(parent)
        {
            this.child = child;
            // The child's position at construction becomes its fixed offset, so it must already be
            // placed relative to the parent.
            this.offset = child.BodyState.Position;
        }

        public override NodeStatus Update(GameTime time)
        {
            this.child.Enabled = this.entity.Enabled;

            var childPos = this.child.BodyState.Position;
            Vector3 newChildPos;
            Vector3.Transform(ref this.offset, ref this.entity.BodyState.Rotation, out newChildPos);
            newChildPos += this.entity.BodyState.Position;

            // A factor of 1 snaps to the target; 0.5 moves halfway each update, e.g. from (0,0,0)
            // toward (10,0,0) it lands on (5,0,0).
            Vector3.Lerp(ref childPos, ref newChildPos, this.InterpolationFactor, out newChildPos);

            this.child.BodyState.Position = newChildPos;

            return NodeStatus.Running;
        }

        public override void Reset()
        {
            base.Reset();
            this.child.Enabled = this.entity.Enabled;
        }
    }
}
