/*
 * Plays a debris explosion at a world point. Initialize clones the shared animation and sets it to
 * the "dead" state, Update advances it and sets IsDead when it finishes, and Draw renders the
 * current frame at four times scale relative to the camera. Initialize must run first, because
 * Update and Draw both use animationHelper.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class DebrisExplosion : ISpecialEffect
    {
        private AnimationHelper animationHelper;

        public ProjectileDirection MovementDirection;

        public string ID { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Direction { get; set; }
        public bool IsDead { get; set; }

        public int MovementSpeed = 25;
        public int MoveTimeTotal = 80;
        public int MoveTime = 0;

        public bool DieOnAnimationComplete = true;

        public void Initialize(string id, int x, int y, int direction)
        {
            ID = id;

            X = x;
            Y = y;

            Direction = direction;

            // The clone gives each explosion its own frame timing, so the shared helper in the
            // dictionary is not advanced.
            animationHelper = SpecialEffectHandler.AnimationHelpers["DebrisExplosion"].Clone();

            animationHelper.SetState("dead");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame currentFrame = animationHelper.GetCurrentFrame();

            SpriteEffects spriteEffect = SpriteEffects.None;
            int xOffset = currentFrame.OffsetX * 4;


            // Direction 1 mirrors both the sprite and its horizontal frame offset.
            if (Direction == 1)
            {
                spriteEffect = SpriteEffects.FlipHorizontally;
                xOffset *= -1;
            }

            // Center of origin, half
            int originX = currentFrame.SourceRect.Width / 2;
            int originY = currentFrame.SourceRect.Height / 2;

            // The origin is half the source frame, so X and Y mark the sprite's centre; for
            // example, a 10x8 frame is drawn 40x32 around that point.
            spriteBatch.Draw(SpecialEffectHandler.DebrisExplosionSpriteSheet,
                new Rectangle(X - (int)cameraPosition.X + xOffset, Y - (int)cameraPosition.Y + 2 + currentFrame.OffsetY, 
                            currentFrame.SourceRect.Width * 4, currentFrame.SourceRect.Height * 4), currentFrame.SourceRect, MapHandler.Hue, 0f, new Vector2(originX, originY), spriteEffect, 0f);
        }

        public void Update(GameTime gameTime)
        {
            animationHelper.Update(gameTime);

            if (DieOnAnimationComplete)
            {
                if (animationHelper.AnimationIsDone())
                {
                    IsDead = true;
                }
            }
        }
    }
}
