/*
 * A small explosion effect that plays the small_explosion animation from the special-effects sheet
 * at a fixed point. Initialize sets position and facing and clones the animation helper. Update
 * advances the animation and, unless DieOnAnimationComplete has been cleared, sets IsDead once the
 * animation finishes. Draw renders the current frame centred on X, Y, mirrored when Direction is
 * 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects {
    public class SmallExplosion : ISpecialEffect {
        public          ProjectileDirection     MovementDirection;
                public  int                     MovementSpeed           = 25;
                public  int                     MoveTimeTotal           = 80;
                public  int                     MoveTime                = 0;
                /// <summary>
                /// Defaults to true. When false, nothing in this class ever sets IsDead, so the
                /// effect stays alive until something outside the class sets it.
                /// </summary>
                public  bool                    DieOnAnimationComplete  = true;
        private         AnimationHelper         animationHelper;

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
            animationHelper.SetState("small_explosion");
        }

        /// <summary>
        /// Draws relative to GameManager's camera; the overload takes an explicit camera position.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch) {
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition) {
            AnimationFrame animationFrame  = animationHelper.GetCurrentFrame();
            SpriteEffects  spriteDirection = SpriteEffects.None;
                       int offSetX         = animationFrame.OffsetX;
                       int offSetY         = animationFrame.OffsetY;

            // Facing 1 flips the frame horizontally and negates OffsetX, so an offset of 10 draws
            // 10 pixels to the left instead of to the right; OffsetY is not mirrored.
            if (Direction == 1) {
                spriteDirection = SpriteEffects.FlipHorizontally;
                offSetX *= -1;
            }

            // Centre origin: a 40 by 40 frame gets origin (20, 20), which places the frame's
            // middle at the destination point.
            int originX = animationFrame.SourceRect.Width  / 2;
            int originY = animationFrame.SourceRect.Height / 2;

            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet, 
                new Rectangle(X - (int)cameraPosition.X + offSetX, Y - (int)cameraPosition.Y + 2 + offSetY, animationFrame.SourceRect.Width, animationFrame.SourceRect.Height),
                animationFrame.SourceRect, MapHandler.Hue, 0f, new Vector2(originX, originY), spriteDirection, 0);
        }

        public void Update(GameTime gameTime) {
            animationHelper.Update(gameTime);

            // The animation keeps advancing either way; only the death check depends on this flag.
            if (this.DieOnAnimationComplete) {
                if (animationHelper.AnimationIsDone()) {
                    this.IsDead = true;
                }
            }
        }
        #endregion
    }
}
