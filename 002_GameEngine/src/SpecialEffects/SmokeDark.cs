/*
 * A dark smoke puff that drifts upward while its Smoke_Dark animation plays. Update advances the
 * animation and adds up elapsed milliseconds, moving Y by StepY whenever the total reaches
 * moveTimeTotal. It sets IsDead when the animation ends. Draw renders the current frame centred on
 * X, Y, using either the given camera position or the game camera.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects {
    public class SmokeDark : ISpecialEffect {
        private AnimationHelper animationHelper;

                /// <summary>
                /// StepY is negative, so each step moves the smoke 16 pixels up the screen;
                /// moveTimeTotal is the step interval in milliseconds.
                /// </summary>
                int        StepY            = -16;
                int        moveTime         = 0;
                int        moveTimeTotal    = 50;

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
            animationHelper.SetState("Smoke_Dark");
        }

        public void Draw(SpriteBatch spriteBatch) {
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition) {
            AnimationFrame animationFrame  = animationHelper.GetCurrentFrame();
            SpriteEffects  spriteDirection = SpriteEffects.None;
                       int offSetX         = animationFrame.OffsetX;

            // Direction 1 mirrors both the frame and its horizontal offset.
            if (Direction == 1) {
                spriteDirection = SpriteEffects.FlipHorizontally;
                offSetX *= -1;
            }

            int originX = animationFrame.SourceRect.Width  / 2;
            int originY = animationFrame.SourceRect.Height / 2;

            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet,
                new Rectangle(X - (int)cameraPosition.X + offSetX, Y - (int)cameraPosition.Y + 2 + animationFrame.OffsetY, animationFrame.SourceRect.Width, animationFrame.SourceRect.Height),
                animationFrame.SourceRect, MapHandler.Hue, 0f, new Vector2(originX, originY), spriteDirection, 0);
        }

        public void Update(GameTime gameTime) {
            animationHelper.Update(gameTime);

            moveTime += gameTime.ElapsedGameTime.Milliseconds;
            // The timer resets to 0 instead of having 50 subtracted, so there is at most one step
            // per update and any excess time is dropped. At 16 ms per update the totals run 16,
            // 32, 48, 64, so a step happens every fourth update, about 16 pixels per 64 ms.
            if (moveTime >= moveTimeTotal) {
                moveTime = 0;
                this.Y += StepY;
            }

            // Death depends only on the animation; the smoke keeps rising until then.
            if (animationHelper.AnimationIsDone()) {
                this.IsDead = true;
            }
        }
        #endregion
    }
}
