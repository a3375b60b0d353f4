/*
 * Turns an entity toward its current target each update by building the rotation between the
 * direction to the target and the entity's forward vector and passing it to Rotate. Without a
 * target it does nothing but keeps running.
 */
using System;
using GameEngine.Core;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;
using GameEngine.Behavior.Game;
using GameEngine.Physics;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Behavior.Graphics
{
    public class TargetRotation<T>
        : EntityBehavior<T>
        where T : IEntity, IHasPosition, IHasTarget, IRotatable, ISpatial
    {
        private bool skipY;
        private Vector3 initialDirection;

        /// <param name="skipY">Skips target evaluation for Y</param>
        public TargetRotation(T entity, Vector3 initialDirection, bool skipY)
            : base(entity)
        {
            this.skipY = skipY;
            this.initialDirection = initialDirection;
        }




        public override NodeStatus Update(GameTime time)
        {
            var pos = this.entity.Position;
            var eTarget = this.entity.Target;

            // no target set
            if (eTarget == null)
            {
                return NodeStatus.Running;
            }

            var tp = eTarget.Position;
            var cd = this.entity.BodyState.Forward;

            // Zeroing Y on both points and the forward vector projects them onto the horizontal
            // plane, so only turning about the vertical axis remains; the forward vector is
            // renormalized because dropping Y shortens it.
            if (skipY)
            {
                pos.Y = 0;
                tp.Y = 0;
                cd.Y = 0;
                cd.Normalize();
            }

            Vector3 dir;

            Vector3.Subtract(ref tp, ref pos, out dir);
            dir.Normalize();

            Quaternion target;
            GameEngine.Core.Extensions.CreateRotationBetweenVectors(ref dir, ref cd, out target);


            entity.Rotate(ref target);

            return NodeStatus.Running;
        }



    }
}
