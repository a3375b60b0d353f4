/*
 * Plays a one-shot dark impact effect. Initialize stores the effect's position and facing, and
 * gives it its own copy of the shared special-effects animation in the Impact_Dark state. Update
 * advances that animation and marks the effect dead once it finishes. Draw renders the current
 * frame from the shared sprite sheet, relative to the camera. Initialize must run before Update or
 * Draw, since both use the animation helper it creates.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class ImpactDark : ISpecialEffect
    {
        #region Parameters

        private AnimationHelper animationHelper;
        public string ID { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Direction { get; set; }
        public bool IsDead { get; set; }

        #endregion

        #region Initialization

        public void Initialize(string id, int x, int y, int direction)
        {
            ID = id;
            X = x;
            Y = y;
            Direction = direction;

            // Cloned so each effect steps through its own frames instead of advancing the shared
            // template; the indexer throws if no "SpecialEffects" entry has been loaded.
            animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();
            animationHelper.SetState("Impact_Dark");
        }

        #endregion

        #region Draw

        public void Draw(SpriteBatch spriteBatch)
        {
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            var currentFrame = animationHelper.GetCurrentFrame();

            var spriteEffects = SpriteEffects.None;
            var offsetX = currentFrame.OffsetX;
            // A direction of 1 mirrors both the sprite and its horizontal offset, so an offset of
            // 5 becomes -5.
            if (Direction == 1)
            {
                spriteEffects = SpriteEffects.FlipHorizontally;
                offsetX *= -1;
            }

            // With the origin at the frame's centre, X and Y mark where the middle of the frame
            // lands, shifted by the frame offsets and two pixels down.
            var originX = currentFrame.SourceRect.Width / 2;
            var originY = currentFrame.SourceRect.Height / 2;
            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet, new Rectangle(X - (int)cameraPosition.X + offsetX, Y - (int)cameraPosition.Y + 2 + currentFrame.OffsetY, currentFrame.SourceRect.Width, currentFrame.SourceRect.Height), currentFrame.SourceRect, MapHandler.Hue, 0, new Vector2(originX, originY), spriteEffects, 0);
        }

        #endregion

        #region Update

        public void Update(GameTime gameTime)
        {
            animationHelper.Update(gameTime);

            if (animationHelper.AnimationIsDone())
            {
                IsDead = true;
            }
        }

        #endregion
    }
}
