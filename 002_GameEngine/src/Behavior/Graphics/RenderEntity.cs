/*
 * Leaf that never finishes on its own: Update always returns Running, and each Draw pass queues
 * the entity with the graphics manager.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public class RenderEntity : EntityBehavior<IRenderable>
    {
        public RenderEntity(IRenderable renderable) : base(renderable)
        {
        }

        public override NodeStatus Update(GameTime time)
        {
            return NodeStatus.Running;
        }

        public override void Draw()
        {
            Game.GraphicsManager.AddRenderable(entity);
        }
    }
}
