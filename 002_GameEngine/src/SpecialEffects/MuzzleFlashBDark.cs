/*
 * Shows one dark variant B muzzle flash at a point and marks itself dead once the animation has
 * played through. Initialize has to run first, because it supplies the animation helper that Draw
 * and Update read.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class MuzzleFlashBDark : ISpecialEffect
    {
        private AnimationHelper animationHelper;

        public string ID { get; set; }

        public int X { get; set; }
        public int Y { get; set; }

        public int Direction { get; set; }

        public bool IsDead { get; set; }

        public void Initialize(string id, int x, int y, int direction)
        {
            ID = id;
            X = x;
            Y = y;
            Direction = direction;

            animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();
            animationHelper.SetState("MuzzleFlash_B_Dark");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Draws relative to the global camera position.
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame frame = animationHelper.GetCurrentFrame();
            SpriteEffects spriteEffects = SpriteEffects.None;
            int drawX = frame.OffsetX;

            // A direction of 1 flips the image horizontally and mirrors the X offset to match; for
            // example, an offset of 4 becomes -4.
            if (Direction == 1)
            {
                spriteEffects = SpriteEffects.FlipHorizontally;
                drawX *= -1;
            }

            // Centring the origin while keeping the frame at its source size makes (X, Y) the
            // flash's centre, adjusted by the frame offsets and a 2 pixel downward shift.
            int spriteCenterX = frame.SourceRect.Width / 2;
            int spriteCenterY = frame.SourceRect.Height / 2;


            spriteBatch.Draw(
                        SpecialEffectHandler.SpriteSheet,
                        new Rectangle(X - (int)cameraPosition.X + drawX, Y - (int)cameraPosition.Y + 2 + frame.OffsetY, frame.SourceRect.Width, frame.SourceRect.Height),
                        frame.SourceRect,
                        MapHandler.Hue,
                        0.0f,
                        new Vector2(spriteCenterX, spriteCenterY),
                        spriteEffects,
                        0.0f);
        }



        public void Update(GameTime gameTime)
        {
            animationHelper.Update(gameTime);

            // After the last frame, IsDead stays true, since nothing here clears it.
            if (animationHelper.AnimationIsDone())
            {
                IsDead = true;
            }
        }
    }
}
