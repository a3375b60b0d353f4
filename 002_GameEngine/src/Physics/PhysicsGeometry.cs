/*
 * Abstract base that holds a Shape. The Shape is set by the constructor and can be changed only by
 * subclasses.
 */
using GameEngine.Graphics.RenderableManagers;
using Microsoft.Xna.Framework;

namespace GameEngine.Physics
{
    public abstract class PhysicsGeometry
    {
        public Shape Shape { get; protected set; }

        protected PhysicsGeometry(Shape shape)
        {
            this.Shape = shape;
        }
    }
}
