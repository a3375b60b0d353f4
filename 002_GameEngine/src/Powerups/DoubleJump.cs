/*
 * Collectible pickup that, when the player's bounds overlap its 100 by 100 area, plays a sound,
 * enables the player's arc shot, marks itself collected, records its ID with PowerUpHandler and
 * opens an info box. Initialize must run before Update or Draw, because it creates the animation
 * helper both of them use. Once collected, Update and Draw do nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Sounds;

namespace GameEngine.Powerups
{
    public class DoubleJump : IPowerUp
    {
        private AnimationHelper animationHelper;

        public string ID { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public bool IsCollected { get; set; }
        public int SpawnOffsetX { get; set; }
        public int SpawnOffsetY { get; set; }

        public DoubleJump()
        {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }
        /// <summary>
        /// tileWidth and tileHeight are ignored, because the pickup area is always 100 by 100
        /// pixels starting at (X, Y).
        /// </summary>
        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight)
        {
            ID = id;
            X = x;
            Y = y;
            Height = 100;
            Width = 100;
            animationHelper = PowerUpHandler.animationHelper.Clone();
            animationHelper.SetState("Arc_Shot");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            if (!IsCollected)
            {
                AnimationFrame currentFrame = animationHelper.GetCurrentFrame();
                SpriteEffects effects = SpriteEffects.None;

                int offsetX = currentFrame.OffsetX;

                int centerX = 0;
                int centerY = 0;

                // Top-left placement: (X, Y) minus the camera, plus the frame offsets and a 2 px
                // downward shift, with zero origin and no flip.
                spriteBatch.Draw(PowerUpHandler.SpriteSheet, new Rectangle(X - (int)GameManager.camera.Position.X + offsetX, Y - (int)GameManager.camera.Position.Y + 2 + currentFrame.OffsetY,
                    currentFrame.SourceRect.Width, currentFrame.SourceRect.Height), currentFrame.SourceRect, MapHandler.Hue,
                    0, new Vector2(centerX, centerY), effects, 0);
            }
        }

        public void Update(Player player, GameTime gameTime)
        {
            if (!IsCollected)
            {
                animationHelper.Update(gameTime);

                // The player position is treated as the centre, so half the width and height are
                // subtracted; for example, a player at (500, 300), 40 wide and 60 high, with the
                // camera at (0, 0) gives the rectangle (480, 270, 40, 60).
                Rectangle playerBounds = new Rectangle((int)player.Position.X - (int)player.width/ 2 - (int)GameManager.camera.Position.X, (int)player.Position.Y - (int)GameManager.camera.Position.Y - (int)player.height / 2, player.width, player.height);
                // Both rectangles subtract the same camera position, so the overlap test gives the
                // same result as it would in world coordinates.
                Rectangle spawnBounds = new Rectangle(X - (int)GameManager.camera.Position.X, Y - (int)GameManager.camera.Position.Y, Width, Height);

                if (playerBounds.Intersects(spawnBounds))
                {
                    SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0, 0);
                    player.ArcShotEnabled = true;
                    // Setting IsCollected makes later Update and Draw calls skip this pickup, so
                    // the collection steps run once.
                    IsCollected = true;
                    PowerUpHandler.CollectedPowerupIDs.Add(ID);
                    GameManager.InitializeInfoBox(PowerUpHandler.PowerUpDoubleJump);
                }
            }
        }
    }
}
