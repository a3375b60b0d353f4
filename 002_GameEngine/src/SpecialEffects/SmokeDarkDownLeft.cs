/*
 * Dark smoke puff that plays its animation while drifting, then flags itself dead when the
 * animation finishes. Every 50 ms, Update shifts it by StepX and StepY. Draw renders the current
 * frame centred on X, Y relative to the camera, mirrored when Direction is 1.
 */
using GameEngine;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class SmokeDarkDownLeft : ISpecialEffect
    {
        private AnimationHelper animationHelper;
        /// <summary>
        /// Drift per move step: X grows by 1 and Y by 2 whatever Direction is, since Direction only
        /// affects drawing.
        /// </summary>
        private int StepX = 1;
        private int StepY = 2;
        private int moveTime = 0;
        /// <summary>
        /// Milliseconds between drift steps.
        /// </summary>
        private int moveTimeTotal = 50;

        public void Initialize(string id, int x, int y, int direction)
        {
            ID = id;
            X = x;
            Y = y;
            Direction = direction;

            animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();
            animationHelper.SetState("Smoke_Dark");
        }

        public string ID { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Direction { get; set; }

        public bool IsDead { get; set; }

        public void Draw(SpriteBatch spriteBatch)
        {
            this.Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame animationFrame = animationHelper.GetCurrentFrame();

            SpriteEffects flip = SpriteEffects.None;
            int offsetX = animationFrame.OffsetX;

            if (this.Direction == 1)
            {
                flip = SpriteEffects.FlipHorizontally;
                offsetX *= -1;
            }

            // The centred origin makes X, Y the middle of the puff, so the drift moves the puff's
            // centre.
            int originX = animationFrame.SourceRect.Width / 2;
            int originY = animationFrame.SourceRect.Height / 2;

            spriteBatch.Draw(
                SpecialEffectHandler.SpriteSheet,
                new Rectangle((this.X - (int)cameraPosition.X) + offsetX, (this.Y - (int)cameraPosition.Y) + 2 + animationFrame.OffsetY, animationFrame.SourceRect.Width, animationFrame.SourceRect.Height),
                animationFrame.SourceRect,
                MapHandler.Hue,
                0.0f,
                new Vector2(originX, originY),
                flip,
                0);
        }

        public void Update(GameTime gameTime)
        {
            // update our animation
            animationHelper.Update(gameTime);

            this.moveTime += gameTime.ElapsedGameTime.Milliseconds;

            if (this.moveTime >= this.moveTimeTotal)
            {
                // Zeroing rather than subtracting drops leftover time, so with 16 ms frames a step
                // happens every fourth frame (64 ms). That is about 15 steps a second, roughly 15
                // pixels in X and 30 in Y.
                this.moveTime = 0;

                this.Y += this.StepY;
                this.X += this.StepX;
            }

            // if the animation is done, mark this dead
            if (animationHelper.AnimationIsDone())
            {
                this.IsDead = true;
            }
        }

    }
}
