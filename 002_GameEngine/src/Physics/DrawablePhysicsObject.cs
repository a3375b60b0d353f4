/*
 * Wraps a Farseer physics body together with a texture region so the simulated object can be drawn
 * on screen. Position and Size convert through CoordinateHelper between screen and world units,
 * and Position always reads the body's current world position back. Two constructors create a
 * dynamic rectangle or circle body in the given World. Draw places an 80x80 sprite centred on the
 * body and shifted by the camera.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using FarseerPhysics.Dynamics;
using FarseerPhysics.Factories;

namespace GameEngine.Physics
{
    public class DrawablePhysicsObject
    {
        public Texture2D texture;
        public Body Body { get; private set; }
        private Vector2 size;
        private Rectangle TileRect;
        public Vector2 Position
        {
            get { return CoordinateHelper.ToScreen(Body.Position); }
            set { Body.Position = CoordinateHelper.ToWorld(value); }
        }
        public Vector2 Size
        {
            get { return CoordinateHelper.ToScreen(size); }
            set { size = CoordinateHelper.ToWorld(value); }
        }

        private Rectangle destination = new Rectangle();


        // For Rectangle.
        public DrawablePhysicsObject(World world, Texture2D texture, Rectangle tileRect, Vector2 size, float mass)
        {
            this.TileRect = tileRect;

            // The dimensions are scaled by 0.01 when the fixture is built, with a fixed density of
            // 1, so an 80x80 size gives a 0.8x0.8 body.
            Body = BodyFactory.CreateRectangle(world, size.X * .01f, size.Y * .01f, 1f);
            Body.BodyType = BodyType.Dynamic;
            Size = size;
            this.texture = texture;
        }

        // For circle.
        public DrawablePhysicsObject(World world, Texture2D texture, Rectangle tileRect, float diameter, float mass)
        {
            this.TileRect = tileRect;

            // The size field set here is overwritten by the Size setter below, which stores the
            // diameter after ToWorld conversion; a diameter of 80 gives a body radius of 0.4.
            size = new Vector2(diameter, diameter);
            Body = BodyFactory.CreateCircle(world, (diameter / 2f) * .01f, 1f);
            Body.BodyType = BodyType.Dynamic;
            Size = size;
            this.texture = texture;
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            // Draw the rectangle from the texture at 80x80.
            destination.X = (int)(Position.X - 40 - cameraPosition.X);
            // Subtracting 40, half the 80-pixel size, centres the sprite on the body, and
            // subtracting the camera moves it into view space: a body at X 200 with the camera at
            // 50 draws at X 110.
            destination.Y = (int)(Position.Y - 40 - cameraPosition.Y);
            destination.Height = 80;
            destination.Width = 80;

            spriteBatch.Draw(texture, destination, TileRect, MapHandler.Hue);
        }
    }
}
