using System.Linq;
using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Physics;

namespace GameEngine.Behavior.Physics
{
    /// <summary>
    /// Implements copying the transform from one entity to another.
    /// </summary>
    public class CopyTransform : EntityBehavior<ISpatial>
    {
        ISpatial target;
        public Quaternion RotationOffset;
        public Vector3 PositionOffset;
        public bool CopyPositionEnabled = true;
        public bool CopyRotationEnabled = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyTransform"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        public CopyTransform(ISpatial source, ISpatial target)
            : base(source)
        {
            this.target = target;
        }

        public override NodeStatus Update(GameTime time)
        {
            // The offset is added in world axes and is not rotated by the target's rotation.
            var position = target.BodyState.Position;
            position += PositionOffset;
            // Position and rotation copying are independent and can each be switched off.
            if (CopyPositionEnabled) entity.BodyState.Position = position;
            // The copied rotation is a turn about Y only, as in CopyRotation.Copy.
            if (CopyRotationEnabled) CopyRotation.Copy(entity, target, RotationOffset);
            return NodeStatus.Success;
        }
    }
}
