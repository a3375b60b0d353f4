/*
 * One-shot muzzle flash that plays its animation at a fixed point and flags itself dead when the
 * animation finishes. It clones the shared "SpecialEffects" animation so each instance keeps its
 * own frame. Draw can use either the game camera or a camera position passed in.
 */
using GameEngine;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class MuzzleFlashALight : ISpecialEffect
    {
        private AnimationHelper animationHelper;

        public void Initialize(string id, int x, int y, int direction)
        {
            ID = id;
            X = x;
            Y = y;
            Direction = direction;

            animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();
            animationHelper.SetState("MuzzleFlash_A_Light");
        }

        public string ID { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Direction { get; set; }

        public bool IsDead { get; set; }

        public void Draw(SpriteBatch spriteBatch)
        {
            this.Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame animationFrame = animationHelper.GetCurrentFrame();

            SpriteEffects flip = SpriteEffects.None;
            int offsetX = animationFrame.OffsetX;

            // Direction 1 mirrors both the sprite and its horizontal frame offset, so the flash
            // faces the other way around the same point.
            if (this.Direction == 1)
            {
                flip = SpriteEffects.FlipHorizontally;
                offsetX *= -1;
            }

            // The origin is the frame's centre, so X, Y marks the middle of the flash rather than
            // its top-left corner.
            int originX = animationFrame.SourceRect.Width / 2;
            int originY = animationFrame.SourceRect.Height / 2;

            spriteBatch.Draw(
                SpecialEffectHandler.SpriteSheet,
                new Rectangle((this.X - (int)cameraPosition.X) + offsetX, (this.Y - (int)cameraPosition.Y) + 2 + animationFrame.OffsetY, animationFrame.SourceRect.Width, animationFrame.SourceRect.Height),
                animationFrame.SourceRect,
                MapHandler.Hue,
                0.0f,
                new Vector2(originX, originY),
                flip,
                0);
        }

        public void Update(GameTime gameTime)
        {
            // update our animation
            animationHelper.Update(gameTime);

            // if the animation is done, mark this dead
            if (animationHelper.AnimationIsDone())
            {
                this.IsDead = true;
            }
        }

    }
}
