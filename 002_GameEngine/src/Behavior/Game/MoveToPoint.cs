using System;
using GameEngine.Core;
using GameEngine.Physics;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Game
{
    /// <summary>
    /// Moves a entity towards a static point.
    /// </summary>
    public class MoveToPoint : EntityBehavior<IHasPosition>
    {
        protected Vector3 target;
        /// <summary>
        /// This is a distance per Update call, not per second, so speed depends on the frame rate.
        /// </summary>
        protected float stepPerFram;

        /// <summary>
        /// Creates a new move to point node.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="target">The target.</param>
        /// <param name="stepPerFrame">The speed per frame.</param>
        public MoveToPoint(IHasPosition entity, Vector3 target, float stepPerFrame)
            : base(entity)
        {
            this.target = target;
            stepPerFram = stepPerFrame;
        }

        public override NodeStatus Update(GameTime time)
        {
            Vector3 pos = entity.Position;

            Vector3 distance;
            Vector3.Subtract(ref target, ref pos, out distance);
            float length = distance.Length();

            // if point ~= reached, then return success
            float lengthnod;
            Vector3.Distance(ref target, ref pos, out lengthnod);
            // Finishes once within one step, so the entity can stop up to one step short instead
            // of overshooting.
            if (lengthnod <= stepPerFram)  
                return NodeStatus.Success;

            // move towards
            Vector3.Normalize(ref distance, out distance);
            // A normalized direction times the step moves exactly stepPerFram units toward the
            // target.
            pos += (distance * stepPerFram);
            entity.Position = pos;


            return NodeStatus.Running;
        }
    }
}
