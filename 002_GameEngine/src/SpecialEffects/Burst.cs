/*
 * Plays a one-shot burst animation at a world position and marks itself dead when the animation
 * finishes. Initialize must run first, because it fetches a clone of the shared SpecialEffects
 * animation helper and sets it to the burst state. Update then advances that helper each frame.
 * Draw renders its current frame from SpecialEffectHandler's sprite sheet, shifted by the camera,
 * sized at four times the source frame times Scale, tinted by MapHandler.Hue and mirrored when
 * Direction is 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class Burst : ISpecialEffect
    {
        private AnimationHelper animationHelper;

        int StepY = -16;
        private int moveTime = 0;
        private int moveTimeTotal = 50;
        /// <summary>
        /// Multiplies the four-times frame size in Draw; for example, a 10x8 frame at Scale 0.5 is
        /// drawn 20x16.
        /// </summary>
        public float Scale = 1;

        private string id;
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private int x;
        public int X
        {
            get { return x; }
            set { x = value; }
        }

        private int y;
        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        private int direction;
        public int Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        private bool isDead;
        public bool IsDead
        {
            get { return isDead; }
            set { isDead = value; }
        }

        public void Initialize(string id, int x, int y, int direction)
        {
            this.ID = id;
            this.X = x;
            this.Y = y;
            this.Direction = direction;
            this.animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();

            this.animationHelper.SetState("burst");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Uses the game camera's position, so the one-argument overload and the
            // explicit-camera overload place the burst identically.
            this.Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame frame = this.animationHelper.GetCurrentFrame();
            SpriteEffects effect = SpriteEffects.None;
            int x = frame.OffsetX;

            if (this.Direction == 1)
            {
                effect = SpriteEffects.FlipHorizontally;
                // Mirroring the sprite also mirrors the frame's horizontal offset, so an OffsetX
                // of 6 becomes -6 and the burst stays symmetric about its position.
                x *= -1;
            }

            // The origin is the centre of the source frame, so the destination rectangle's
            // position marks where the sprite's centre lands rather than its top-left corner.
            int originX = frame.SourceRect.Width / 2;
            int originY = frame.SourceRect.Height / 2;

            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet,
                                new Rectangle(this.X - (int)cameraPosition.X + x,
                                              this.Y - (int)cameraPosition.Y + 2 + frame.OffsetY,
                                              (int)((frame.SourceRect.Width * 4) * this.Scale),
                                              (int)((frame.SourceRect.Height * 4) * this.Scale)),
                                frame.SourceRect,
                                MapHandler.Hue,
                                0.0f,
                                new Vector2(originX, originY),
                                effect,
                                0.0f);


        }

        public void Update(GameTime gameTime)
        {
            this.animationHelper.Update(gameTime);

            if (this.animationHelper.AnimationIsDone())
            {
                // The effect only flags itself as finished here; removing it from whatever
                // collection holds it happens elsewhere.
                this.IsDead = true;
            }

        }
    }
}
