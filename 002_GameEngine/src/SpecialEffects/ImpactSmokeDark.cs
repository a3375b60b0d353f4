/*
 * A one-shot dark smoke effect drawn from the shared special-effects sprite sheet. Initialize
 * stores position and facing and clones the SpecialEffects animation helper into the
 * Impact_Smoke_Dark state. Update advances the animation and sets IsDead when it finishes. Draw
 * renders the current frame at a fixed spot, since nothing here moves it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects {
    public class ImpactSmokeDark : ISpecialEffect {
        private AnimationHelper animationHelper;

        #region === ISpecialEffect members ===
        public string ID          { get; set; }
        public    int X           { get; set; }
        public    int Y           { get; set; }
        public    int Direction   { get; set; }
        public   bool IsDead      { get; set; }

        public void Initialize(string id, int x, int y, int direction) {
            ID          = id;
            X           = x;
            Y           = y;
            Direction   = direction;
            animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();
            animationHelper.SetState("Impact_Smoke_Dark");
        }

        public void Draw(SpriteBatch spriteBatch) {
            // Uses the game camera; the overload below lets a caller pass a different camera
            // position.
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition) {
            AnimationFrame animationFrame  = animationHelper.GetCurrentFrame();
            SpriteEffects  spriteDirection = SpriteEffects.None;
                       int offSetX         = animationFrame.OffsetX;

            // Direction 1 mirrors the sprite and negates the horizontal frame offset so the offset
            // mirrors too: an OffsetX of 6 becomes -6.
            if (Direction == 1) {
                spriteDirection = SpriteEffects.FlipHorizontally;
                offSetX *= -1;
            }

            // The origin is at the frame centre, so X and Y mark the middle of the drawn frame; a
            // 64 by 48 frame gets origin (32, 24).
            int originX = animationFrame.SourceRect.Width  / 2;
            int originY = animationFrame.SourceRect.Height / 2;

            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet,
                new Rectangle(X - (int)cameraPosition.X + offSetX, Y - (int)cameraPosition.Y + 2 + animationFrame.OffsetY, animationFrame.SourceRect.Width, animationFrame.SourceRect.Height),
                animationFrame.SourceRect, MapHandler.Hue, 0f, new Vector2(originX, originY), spriteDirection, 0);
        }

        public void Update(GameTime gameTime) {
            animationHelper.Update(gameTime);

            // The effect never moves and dies only when its animation ends.
            if (animationHelper.AnimationIsDone()) {
                this.IsDead = true;
            }
        }
        #endregion
    }
}
