/*
 * A one-shot muzzle-flash effect drawn at a world point and flagged dead once its animation ends.
 * Initialize must run first, since it clones the shared special-effects helper and sets the flash
 * state. Update advances that animation each frame and sets IsDead when it is done. Draw picks up
 * the current frame, mirrors it when Direction is 1 and centres it on the point.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects {
    public class MuzzleFlashADark : ISpecialEffect {
        AnimationHelper animationHelper;

        public string ID { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Direction { get; set; }
        public bool IsDead { get; set; }

        public void Initialize(string id, int x, int y, int direction) { 
            ID = id;
            X = x;
            Y = y;
            Direction = direction;

            animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();
            animationHelper.SetState("MuzzleFlash_A_Dark");
        }
        public void Draw(SpriteBatch spriteBatch) {

            // The parameterless call forwards the global camera position to the overload below.
            Draw(spriteBatch, GameManager.camera.Position);
        }
        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition) {

            AnimationFrame frame = animationHelper.GetCurrentFrame();
            SpriteEffects spriteEffects = SpriteEffects.None;
            int horizontalOffset = frame.OffsetX;
            // With Direction 1 the texture is flipped and the horizontal offset is negated, so the
            // flash mirrors around the same point.
            if(Direction == 1) {
                spriteEffects = SpriteEffects.FlipHorizontally;
                horizontalOffset *= -1;
            }

            // A half-size origin centres the frame: a 48x24 frame gets origin (24,12).
            int img_width = frame.SourceRect.Width / 2;
            int img_height = frame.SourceRect.Height / 2;

            // The 2-pixel vertical nudge is added after the camera is subtracted, so it stays the
            // same on screen.
            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet, new Rectangle(X - (int)cameraPosition.X + horizontalOffset, Y - (int)cameraPosition.Y + 2 + frame.OffsetY, frame.SourceRect.Width, frame.SourceRect.Height),
                frame.SourceRect, MapHandler.Hue, 0.0f, new Vector2(img_width, img_height), spriteEffects, 0f);
        }
        public void Update(GameTime gameTime) { 
            animationHelper.Update(gameTime);

            // Once the animation reports it is done, IsDead stays true because nothing in this
            // class resets it.
            if (animationHelper.AnimationIsDone()) {
                IsDead = true;
            }
        }
    }
}
