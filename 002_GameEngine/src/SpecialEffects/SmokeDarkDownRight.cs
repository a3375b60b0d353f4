/*
 * Smoke effect that plays the "Smoke_Dark" animation, centred on (X, Y), while drifting. Every 50
 * ms of accumulated time it moves 1 px left and 2 px down, whatever Direction holds; Direction
 * affects only mirroring when drawn. Initialize must run first to create the animation helper, and
 * IsDead is set once the animation finishes.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class SmokeDarkDownRight : ISpecialEffect
    {
        private AnimationHelper animationHelper;
        /// <summary>
        /// Per-step movement, where negative X means leftward and positive Y means downward on
        /// screen.
        /// </summary>
        private int StepX = -1;
        private int StepY = 2;
        private int moveTime = 0;
        private int moveTimeTotal = 50;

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
            animationHelper.SetState("Smoke_Dark");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame currentFrame = animationHelper.GetCurrentFrame();
            SpriteEffects effects = SpriteEffects.None;

            int offsetX = currentFrame.OffsetX;

            // Direction 1 flips the sprite and negates the frame's X offset to keep it aligned.
            if (Direction == 1)
            {
                effects = SpriteEffects.FlipHorizontally;
                offsetX *= -1;
            }

            // Origin at the frame centre, so a 20 by 20 frame gets origin (10, 10).
            int centerX = (int)currentFrame.SourceRect.Width / 2;
            int centerY = (int)currentFrame.SourceRect.Height / 2;

            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet, new Rectangle(X - (int)cameraPosition.X + offsetX, Y - (int)cameraPosition.Y + 2 + currentFrame.OffsetY,
                currentFrame.SourceRect.Width, currentFrame.SourceRect.Height), currentFrame.SourceRect, MapHandler.Hue,
                0, new Vector2(centerX, centerY), effects, 0);
        }

        public void Update(GameTime gameTime)
        {
            animationHelper.Update(gameTime);
            moveTime += gameTime.ElapsedGameTime.Milliseconds;
            // moveTime is reset to 0 instead of subtracting 50, so leftover time is lost: at 16 ms
            // frames the timer reaches 64, steps once and drops 14 ms, giving one step every
            // fourth frame.
            if(moveTime >= moveTimeTotal)
            {
                moveTime = 0;
                // After 200 ms of exact 50 ms steps the smoke has moved 4 px left and 8 px down.
                Y += StepY;
                X += StepX;
            }


            if (animationHelper.AnimationIsDone())
            {
                IsDead = true;
            }
        }
    }
}
