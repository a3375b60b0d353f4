/*
 * One-shot visual effect that plays the "Impact_Smoke_A" animation at a point. Initialize clones
 * the shared effects animation and selects the state, Update advances it and sets IsDead once the
 * animation reports done, and Draw renders the current frame centred on (X, Y), mirrored when
 * Direction is 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class ImpactSmokeA : ISpecialEffect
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
            animationHelper.SetState("Impact_Smoke_A");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // This overload uses the global camera; the two-argument form lets a caller supply a
            // different camera position.
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame currentFrame = animationHelper.GetCurrentFrame();
            SpriteEffects effects = SpriteEffects.None;

            int offsetX = currentFrame.OffsetX;

            // Direction 1 flips the sprite and negates the frame's X offset, so an offset of 6
            // becomes -6 and the frame stays aligned with the mirrored image.
            if(Direction == 1)
            {
                effects = SpriteEffects.FlipHorizontally;
                offsetX *= -1;
            }

            // The origin is the frame's centre, so a 32 by 24 frame gets origin (16, 12) and (X,
            // Y) marks the middle of the sprite.
            int centerX = (int)currentFrame.SourceRect.Width / 2;
            int centerY = (int)currentFrame.SourceRect.Height / 2;
            
            // The drawn position is the world position minus the camera, plus the frame offsets
            // and a fixed 2 px downward shift.
            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet, new Rectangle(X - (int)cameraPosition.X + offsetX, Y - (int)cameraPosition.Y + 2 + currentFrame.OffsetY,
                currentFrame.SourceRect.Width, currentFrame.SourceRect.Height), currentFrame.SourceRect, MapHandler.Hue,
                0, new Vector2(centerX, centerY), effects, 0);
        }

        public void Update(GameTime gameTime)
        {
            animationHelper.Update(gameTime);

            if (animationHelper.AnimationIsDone())
            {
                // IsDead only becomes true here, once the animation has finished.
                IsDead = true;
            }
        }
    }
}
