/*
 * Behavior node whose update always succeeds and does nothing. Its draw pass queues the wrapped
 * renderable with the graphics manager, which is captured once at construction.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public class DrawEntity : EntityBehavior<IRenderable>
    {
        private GraphicsManager gm;

        public DrawEntity(IRenderable renderable)
            : base(renderable)
        {
            gm = Game.GraphicsManager;
        }

        public override NodeStatus Update(GameTime time)
        {
            return NodeStatus.Success;
        }

        public override void Draw()
        {
            gm.AddRenderable(entity);
        }
    }
}
