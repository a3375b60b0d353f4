/*
 * Turns a source entity to match a target's heading. The target's rotation is reduced to its yaw
 * and combined with a fixed offset. It is then corrected by the yaw between the two entities'
 * initial forward vectors. The static Copy is also called by CopyTransform, and this node applies
 * it on each update.
 */
using System;
using System.Linq;
using GameEngine.Core;
using GameEngine.Physics;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Physics
{
    /// <summary>
    /// Implements copying the rotation from one entity to another.
    /// </summary>
    public class CopyRotation : EntityBehavior<ISpatial>
    {
        ISpatial target;
        Quaternion offset;
        /// <summary>
        /// Initializes a new instance of the <see cref="CopyRotation"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        /// <param name="offset">The rotation offset.</param>
        public CopyRotation(ISpatial source, ISpatial target, Quaternion offset)
            : base(source)
        {
            this.target = target;
            this.offset = offset;
        }

        public static void Copy(ISpatial source, ISpatial target, Quaternion offset)
        {
            var transform = target.BodyState.Rotation;

            // Zeroing X and Z of the quaternion and renormalizing leaves only the rotation about
            // the Y axis, dropping pitch and roll.
            transform.X = 0;
            transform.Z = 0;
            transform.Normalize();

            Quaternion.Multiply(ref offset, ref transform, out transform);

            var forward = target.BodyState.InitialForward;
            var forward2 = source.BodyState.InitialForward;
            Quaternion forwardDifference;
            // This rotation turns the source's initial forward onto the target's, so models built
            // facing different ways still end up pointing the same way; it is flattened to Y as
            // well.
            GameEngine.Core.Extensions.CreateRotationBetweenVectors(ref forward2, ref forward, out forwardDifference);
            forwardDifference.X = 0;

            forwardDifference.Z = 0;
            forwardDifference.Normalize();

            Quaternion.Multiply(ref forwardDifference, ref transform, out transform);

            // Only the source's rotation is written; the target is only read.
            source.BodyState.Rotation = transform;
        }

        public override NodeStatus Update(GameTime time)
        {
            Copy(entity, target, offset);
            return NodeStatus.Success;
        }
    }
}
