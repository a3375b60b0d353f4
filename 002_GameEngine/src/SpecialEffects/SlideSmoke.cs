/*
 * One-shot visual effect that plays the "Slide_Dark" animation. Initialize clones the shared
 * effects animation, Update advances it and sets IsDead when it finishes, and Draw renders the
 * current frame with its top-left corner at (X, Y), mirrored when Direction is 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class SlideSmoke : ISpecialEffect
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
            animationHelper.SetState("Slide_Dark");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Delegates to the overload below using the global camera position.
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame currentFrame = animationHelper.GetCurrentFrame();
            SpriteEffects effects = SpriteEffects.None;

            int offsetX = currentFrame.OffsetX;

            // When Direction is 1 the sprite is flipped and the frame's X offset is negated, so an
            // offset of 4 draws at -4.
            if(Direction == 1)
            {
                effects = SpriteEffects.FlipHorizontally;
                offsetX *= -1;
            }

            // A zero origin places the frame's top-left corner at the computed point instead of
            // centring it on (X, Y).
            int centerX = 0;
            int centerY = 0;
            
            // The drawn position is world coordinates minus the camera, plus the frame offsets and
            // a fixed 2 px downward shift.
            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet, new Rectangle(X - (int)cameraPosition.X + offsetX, Y - (int)cameraPosition.Y + 2 + currentFrame.OffsetY,
                currentFrame.SourceRect.Width, currentFrame.SourceRect.Height), currentFrame.SourceRect, MapHandler.Hue,
                0, new Vector2(centerX, centerY), effects, 0);
        }

        public void Update(GameTime gameTime)
        {
            animationHelper.Update(gameTime);

            // The effect stays alive until the animation reports done, then sets IsDead.
            if(animationHelper.AnimationIsDone())
            {
                IsDead = true;
            }
        }
    }
}
