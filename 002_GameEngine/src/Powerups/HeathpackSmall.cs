/*
 * Makes a small health pack that heals the player when touched. Initialize gives each pack its own
 * copy of the shared power-up animation. Update advances the animation and tests for overlap with
 * the player. On overlap it heals the player, refills the jetpack, marks the pack collected and
 * adds its ID to PowerUpHandler.CollectedPowerupIDs. Draw and Update do nothing once IsCollected
 * is set, so a pack can only be picked up once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Steamworks;

namespace GameEngine.Powerups
{
    /// <summary>
    /// Represents a collectable power-up
    /// </summary>
    public class HeathpackSmall : IPowerUp
    {
        /// <summary>
        /// Each pack holds its own clone of the shared helper, so every pack keeps its own frame
        /// timing; Initialize must run before Draw or Update or this stays null.
        /// </summary>
        private AnimationHelper animationHelper;

        private string id;
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private int x;
        public int X
        {
            get { return x; }
            set { x = value; }
        }

        private int y;
        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        private int height;
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        private int width;
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        private bool isCollected;
        public bool IsCollected
        {
            get { return isCollected; }
            set { isCollected = value; }
        }

        private int spawnOffsetX;
        public int SpawnOffsetX
        {
            get { return spawnOffsetX; }
            set { spawnOffsetX = value; }
        }

        private int spawnOffsetY;
        public int SpawnOffsetY
        {
            get { return spawnOffsetY; }
            set { spawnOffsetY = value; }
        }

        /// <summary>
        /// Both spawn offsets default to +20; this class only stores them and never reads them
        /// itself.
        /// </summary>
        public HeathpackSmall()
        {
            SpawnOffsetX = 20;
            SpawnOffsetY = 20;
        }
        /// <summary>
        /// Initialize the power-up
        /// </summary>
        /// <param name="id">Unique ID </param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="tileWidth"></param>
        /// <param name="tileHeight"></param>
        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight)
        {
            this.ID = id;
            this.X = x;
            this.Y = y;
            // The 100x100 box is only used for the pickup test in Update; Draw sizes the sprite
            // from the current frame's source rectangle instead.
            this.Height = 100;
            this.Width = 100;

            this.animationHelper = PowerUpHandler.animationHelper.Clone();
            this.animationHelper.SetState("HealthPack_Small");
        }

        /// <summary>
        /// Draws the power-up
        /// </summary>
        /// <param name="spriteBatch"></param>
        public void Draw(SpriteBatch spriteBatch)
        {
            // Once collected, the pack is no longer drawn but stays in memory.
            if (!this.IsCollected)
            {
                // Draw the image
                AnimationFrame sourceFrame = animationHelper.GetCurrentFrame();
                SpriteEffects spriteEffect = SpriteEffects.None;

                // The screen position is the world position minus the camera, plus the frame's
                // offsets and a fixed 2 px drop; for example X=500, camera X=300 and OffsetX=4
                // give a screen x of 204. A zero origin makes X,Y the sprite's top-left corner.
                int offsetX = sourceFrame.OffsetX;
                int originX = 0;
                int originY = 0;

                // Draw the image
                spriteBatch.Draw(PowerUpHandler.SpriteSheet,
                                        new Rectangle(
                                            this.X - (int)GameManager.camera.Position.X + offsetX,
                                            this.Y - (int)GameManager.camera.Position.Y + 2 + sourceFrame.OffsetY,

                                            sourceFrame.SourceRect.Width,
                                            sourceFrame.SourceRect.Height
                                            ),
                                        sourceFrame.SourceRect,
                                        MapHandler.Hue,
                                        0.0f,
                                        new Vector2(originX, originY),
                                        spriteEffect,
                                        0.0f);
            }
        }

        /// <summary>
        /// Updates the power-up
        /// </summary>
        /// <param name="gameTime"></param>
        public void Update(Player player, GameTime gameTime)
        {
            if (!this.IsCollected)
            {
                // Update the animation
                this.animationHelper.Update(gameTime);

                // Check for a collision with the player
                // Create a rectangle for the player
                Rectangle playerRect = new Rectangle((int)player.Position.X - player.width / 2 - (int)GameManager.camera.Position.X, (int)player.Position.Y - (int)GameManager.camera.Position.Y - player.height / 2, player.width, player.height);

                // Create a rectangle for the power-up
                Rectangle powerUpRect = new Rectangle(this.X - (int)GameManager.camera.Position.X, this.Y - (int)GameManager.camera.Position.Y, this.Width, this.Height);
                // The camera is subtracted from both boxes, so it cancels out and the test is
                // really done in world space. The player box is centred on Position, while the
                // pack box starts at X,Y as its top-left corner.
                if (playerRect.Intersects(powerUpRect))
                {
                    Sounds.SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0.0f, 0.0f);
                    // Clamping comes after the +8, so HitPoints 95 with a maximum of 100 becomes
                    // 103 and then 100.
                    player.HitPoints += 8;
                    player.JetpackFuel = player.MaxJetpackFuel;
                    if (player.HitPoints > player.MaxHitPoints)
                        player.HitPoints = player.MaxHitPoints;
                    // Setting the flag before recording the ID, together with the guard above,
                    // means each ID is added to the shared list at most once.
                    this.IsCollected = true;
                   
                    PowerUpHandler.CollectedPowerupIDs.Add(this.ID);
                }
            }
        }
    }
}
