/*
 * Shows one light variant B muzzle flash at a point and marks itself dead once the animation has
 * played through. Initialize must be called first, because it creates the animation helper from
 * the shared special effects set that Draw and Update depend on.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class MuzzleFlashBLight : ISpecialEffect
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
            animationHelper.SetState("MuzzleFlash_B_Light");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Renders relative to the global camera.
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame frame = animationHelper.GetCurrentFrame();
            SpriteEffects spriteEffects = SpriteEffects.None;
            int drawX = frame.OffsetX;

            // Any direction of 1 mirrors both the image and its X offset, so a frame offset of 3
            // is drawn 3 pixels left of X.
            if (Direction == 1)
            {
                spriteEffects = SpriteEffects.FlipHorizontally;
                drawX *= -1;
            }

            // The centre origin combined with an unscaled destination places the frame's centre on
            // (X, Y), moved by the frame offsets and 2 pixels down.
            int spriteCenterX = frame.SourceRect.Width / 2;
            int spriteCenterY = frame.SourceRect.Height / 2;


            spriteBatch.Draw(
                        SpecialEffectHandler.SpriteSheet,
                        new Rectangle(X - (int)cameraPosition.X + drawX, Y - (int)cameraPosition.Y + 2 + frame.OffsetY, frame.SourceRect.Width, frame.SourceRect.Height),
                        frame.SourceRect,
                        MapHandler.Hue,
                        0.0f,
                        new Vector2(spriteCenterX, spriteCenterY),
                        spriteEffects,
                        0.0f);
        }

        

        public void Update(GameTime gameTime)
        {
            animationHelper.Update(gameTime);

            // Once the animation finishes, IsDead becomes true and is never reset here.
            if (animationHelper.AnimationIsDone())
            {
                IsDead = true;
            }
        }
    }
}
