/*
 * A one-shot blood-light animation played at a world point and flagged dead when it ends.
 * Initialize clones the shared special-effects animation and sets its state, and it must come
 * before Draw or Update. Update advances the animation each frame and sets IsDead once it
 * finishes. Draw centres the frame on the point and mirrors it when Direction is 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects {
    public class BloodLight : ISpecialEffect {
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
            animationHelper.SetState("Blood_Light");
        }
        public void Draw(SpriteBatch spriteBatch) {

            // This overload uses the global camera; the other overload accepts any camera
            // position.
            Draw(spriteBatch, GameManager.camera.Position);
        }
        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition) {

            AnimationFrame frame = animationHelper.GetCurrentFrame();
            SpriteEffects spriteEffects = SpriteEffects.None;
            int horizontalOffset = frame.OffsetX;
            // Direction 1 mirrors the sprite and negates OffsetX, so the offset mirrors too: an
            // offset of 10 becomes -10.
            if(Direction == 1) {
                spriteEffects = SpriteEffects.FlipHorizontally;
                horizontalOffset *= -1;
            }

            // The origin is half the source size, so a 64x32 frame gets origin (32,16) and is
            // drawn centred on the destination corner.
            int img_width = frame.SourceRect.Width / 2;
            int img_height = frame.SourceRect.Height / 2;

            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet, new Rectangle(X - (int)cameraPosition.X + horizontalOffset, Y - (int)cameraPosition.Y + 2 + frame.OffsetY, frame.SourceRect.Width, frame.SourceRect.Height),
                frame.SourceRect, MapHandler.Hue, 0.0f, new Vector2(img_width, img_height), spriteEffects, 0f);
        }
        public void Update(GameTime gameTime) { 
            animationHelper.Update(gameTime);

            // IsDead is only ever set here and is never cleared in this class.
            if (animationHelper.AnimationIsDone()) {
                IsDead = true;
            }
        }
    }
}
