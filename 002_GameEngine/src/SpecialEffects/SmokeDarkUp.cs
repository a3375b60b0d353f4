/*
 * Shows a dark smoke puff that plays the "Smoke_Dark" animation, drifts up and right, and marks
 * itself dead when the animation finishes. Each puff clones the shared "SpecialEffects" animation
 * helper, so it keeps its own frame progress. Draw centres the frame on X and Y relative to the
 * camera and mirrors it when Direction is 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace GameEngine.SpecialEffects
{
    public class SmokeDarkUp : ISpecialEffect
    {        
        private AnimationHelper animationHelper = null;

        public string ID { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Direction { get; set; }
        public bool IsDead { get; set; }
        
        /// <summary>
        /// Per-step movement: 1 px right and 4 px up.
        /// </summary>
        private int StepX = 1;
        private int StepY = -4;

        private int moveTime = 0;
        private int moveTimeTotal = 50;

        private int moveWaitTime = 0;
        /// <summary>
        /// Movement waits 200 ms before the first step.
        /// </summary>
        private int moveWaitTimeTotal = 200;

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
            AnimationFrame animationFrame = animationHelper.GetCurrentFrame();
            SpriteEffects effect = SpriteEffects.None;
            int offsetX = animationFrame.OffsetX;

            if (Direction == 1)
            {
                effect = SpriteEffects.FlipHorizontally;
                // Mirroring also negates the frame's X offset, so the sprite stays aligned after
                // the flip.
                offsetX *= -1;
            }

            int spriteWidthOffset = animationFrame.SourceRect.Width / 2;
            int spriteHeightOffset = animationFrame.SourceRect.Height / 2;

            spriteBatch.Draw(
                SpecialEffectHandler.SpriteSheet,
new Rectangle(X - (int)cameraPosition.X + offsetX, Y - (int)cameraPosition.Y + 2 + animationFrame.OffsetY, animationFrame.SourceRect.Width, animationFrame.SourceRect.Height),
                animationFrame.SourceRect,
                MapHandler.Hue,
                0.0f,
                new Vector2(spriteWidthOffset, spriteHeightOffset),
                effect,
                0.0f);
        }

        public void Update(GameTime gameTime)
        {
            animationHelper.Update(gameTime);
            moveTime += gameTime.ElapsedGameTime.Milliseconds;
            moveWaitTime += gameTime.ElapsedGameTime.Milliseconds;
            // moveTime also grows during the wait, so the first step comes as soon as the 200 ms
            // pass. After that, steps come every 50 ms, at most one per Update; with 16 ms frames
            // the first step falls at 208 ms.
            if (moveWaitTime >= moveWaitTimeTotal)
            {
                if (moveTime >= moveTimeTotal)
                {
                    moveTime = 0;
                    Y += StepY;
                    X += StepX;
                }
            }
            if (animationHelper.AnimationIsDone())
            {
                IsDead = true;
            }
        }        
    }
}
