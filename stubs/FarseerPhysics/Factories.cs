// Stand-in for the Farseer Physics Engine 3.x (2D physics; no package of it is served here): BodyFactory, the only
// way the game makes bodies.
using FarseerPhysics.Collision.Shapes;
using FarseerPhysics.Common;
using FarseerPhysics.Dynamics;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Factories
{
    /// <summary>Bodies come out static, centred on their position; mass is density times area.</summary>
    public static class BodyFactory
    {
        public static Body CreateBody(World world) { return new Body(world); }

        public static Body CreateRectangle(World world, float width, float height, float density)
        {
            Body body = new Body(world);
            var shape = new PolygonShape();
            shape.Vertices.Add(new Vector2(-width / 2, -height / 2));
            shape.Vertices.Add(new Vector2(width / 2, -height / 2));
            shape.Vertices.Add(new Vector2(width / 2, height / 2));
            shape.Vertices.Add(new Vector2(-width / 2, height / 2));
            body.Attach(shape, density);
            return body;
        }

        /// <summary>
        /// userData is ignored here and the plain rectangle is returned, whereas Farseer stores
        /// userData as the UserData of the rectangle's fixture.
        /// </summary>
        public static Body CreateRectangle(World world, float width, float height, float density, object userData)
        {
            return CreateRectangle(world, width, height, density);
        }

        public static Body CreateRectangle(World world, float width, float height, float density, Vector2 position)
        {
            Body body = CreateRectangle(world, width, height, density);
            body.Position = position;
            return body;
        }

        public static Body CreateCircle(World world, float radius, float density)
        {
            Body body = new Body(world);
            body.Attach(new CircleShape { Radius = radius }, density);
            return body;
        }

        public static Body CreateLoopShape(World world, Vertices vertices, Vector2 position)
        {
            Body body = new Body(world) { Position = position };
            var shape = new LoopShape();
            shape.Vertices.AddRange(vertices);
            body.Attach(shape, 0);
            return body;
        }
    }
}
