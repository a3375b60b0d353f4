/*
 * Collectible pickup that grants the backward dash when the player's box overlaps it. Initialize
 * places it and gives it its own animation copy; Update advances that animation and tests for
 * collection each frame, and Draw renders the current frame until the pickup is collected.
 * Collection plays a sound, sets the dash-back flag on both GameManager and the player, records
 * the ID in PowerUpHandler.CollectedPowerupIDs and opens an info box. After that, Update and Draw
 * do nothing.
 */
using GameEngine;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Powerups
{
    public class DashBack : IPowerUp
    {
        private AnimationHelper animationHelper;

        public DashBack()
        {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }

        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight)
        {
            this.ID = id;
            this.X = x;
            this.Y = y;

            // Fixed 100x100 collect area, with X, Y as its top-left corner.
            this.Height = 100;
            this.Width = 100;

            // Cloned so each pickup advances its own frames instead of sharing the handler's
            // template.
            animationHelper = PowerUpHandler.animationHelper.Clone();
            animationHelper.SetState("Dash_Back");
        }

        public string ID { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Height { get; set; }

        public int Width { get; set; }

        public bool IsCollected { get; set; }
        public int SpawnOffsetX { get; set; }
        public int SpawnOffsetY { get; set; }

        public void Draw(SpriteBatch spriteBatch)
        {
            if (IsCollected == false)
            {
                AnimationFrame animationFrame = animationHelper.GetCurrentFrame();

                SpriteEffects flip = SpriteEffects.None;
                int offsetX = animationFrame.OffsetX;

                int originX = 0;
                int originY = 0;

                // The origin is 0,0, so the frame's top-left corner sits at X, Y minus the camera,
                // shifted by the frame offsets and 2 pixels down.
                spriteBatch.Draw(
                    PowerUpHandler.SpriteSheet,
                    new Rectangle((this.X - (int)GameManager.camera.Position.X) + offsetX, (this.Y - (int)GameManager.camera.Position.Y) + 2 + animationFrame.OffsetY, animationFrame.SourceRect.Width, animationFrame.SourceRect.Height),
                    animationFrame.SourceRect,
                    MapHandler.Hue,
                    0.0f,
                    new Vector2(originX, originY),
                    flip,
                    0);
            }
        }

        public void Update(Player player, GameTime gameTime)
        {

            if (IsCollected == false)
            {
                // update our animation
                animationHelper.Update(gameTime);

                // Both rectangles subtract the camera, so the overlap test gives the same result
                // as it would in world space; the player box is centred on player.Position.
                Rectangle playerRect = new Rectangle((int)player.Position.X - (player.width / 2) - (int)GameManager.camera.Position.X,
                                                                                 (int)player.Position.Y - (int)GameManager.camera.Position.Y - (player.height / 2),
                                                                                 player.width,
                                                                                 player.height);

                Rectangle powerUpCollectRect = new Rectangle(this.X - (int)GameManager.camera.Position.X, this.Y - (int)GameManager.camera.Position.Y, this.Width, this.Height);

                if (playerRect.Intersects(powerUpCollectRect))
                {
                    Sounds.SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0.0f, 0.0f);

                    // enable the dash back
                    GameManager.PlayerDashBackEnabled = true;
                    player.DashBackEnabled = true;

                    // Once this is set, the pickup skips all later collision, sound and drawing
                    // work.
                    IsCollected = true;

                    PowerUpHandler.CollectedPowerupIDs.Add(this.ID);

                    GameManager.InitializeInfoBox(PowerUpHandler.PowerUpBackSlide);
                }

            }

        }
    }
}
