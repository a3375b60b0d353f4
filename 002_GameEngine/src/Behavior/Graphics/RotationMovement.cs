/*
 * Turns a rotatable target to follow the heading of a simulated body. Every Update builds the
 * rotation that carries a fixed initial direction onto the body's current direction and hands it
 * to the target, and the node never finishes.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Physics;
using GameEngine.Core;

namespace GameEngine.Behavior.Graphics
{
    public class RotationMovement : EntityBehavior<ISimulatable>
    {
        private IRotatable target;
        private Matrix rotation;
        Vector3 initialDirection = Vector3.Forward;
        public RotationMovement(ISimulatable entity, IRotatable target
            , Vector3 initialDirection)
            : base(entity)
        {
            this.target = target;
            this.initialDirection = initialDirection;
        }

        public override NodeStatus Update(GameTime time)
        {
            var state = entity.BodyState;
            var dir = state.Direction;

            // The rotation is rebuilt from the same initial direction each frame, not composed
            // from the previous frame's rotation, so it depends only on the current direction.
            GameEngine.Core.Extensions.CreateRotationBetweenVectors(ref initialDirection, ref dir, out rotation);
            target.Rotate(ref rotation);


            return NodeStatus.Running;
        }



     

       
    }
}
