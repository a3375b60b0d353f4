/*
 * Spins a billboard at a constant rate: each Update adds elapsed seconds times speed to its
 * rotation and returns Running, so it never finishes.
 */
using GameEngine.Core;
using GameEngine.Graphics.RenderableManagers;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public class BillboardRotate : EntityBehavior<IBillboard>
    {
        private float speed;

        public BillboardRotate(IBillboard billboard, float speed) : base(billboard)
        {
            this.speed = speed;
        }

        public override NodeStatus Update(GameTime time)
        {
            float rotation = entity.BillboardState.Rotation;
            float newRotation = (float)time.ElapsedGameTime.TotalSeconds * speed;
            // PiOver4 * 8 is one full turn; the remainder keeps the sum's sign.
            entity.BillboardState.Rotation = (rotation + newRotation) % (MathHelper.PiOver4 * 8);

            return NodeStatus.Running;
        }
    }
}
