/*
 * A collectible pickup that upgrades the player's armor. Initialize places it with a fixed 100 by
 * 100 hitbox and the Upgrade_Armor animation, Draw renders the current frame until the pickup is
 * collected, and Update advances the animation and checks for overlap with the player. On overlap
 * it raises the player's maximum hit points, refills health and records its ID in
 * PowerUpHandler.CollectedPowerupIDs. It also marks itself collected, so it stops drawing and
 * updating.
 */
using GameEngine.Sounds;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Powerups {
    public class UpgradeArmor : IPowerUp {
        private AnimationHelper         animationHelper;

        #region === IPowerUp members ===
        public string ID            { get; set; }
        public    int X             { get; set; }
        public    int Y             { get; set; }
        public    int Height        { get; set; }
        public    int Width         { get; set; }
        public   bool IsCollected   { get; set; }
        public    int SpawnOffsetX  { get; set; }
        public    int SpawnOffsetY  { get; set; }

        /// <summary>
        /// Both spawn offsets are set to -20 here, and Initialize does not change them.
        /// </summary>
        public UpgradeArmor() {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }

        /// <summary>
        /// tileWidth and tileHeight are ignored; the helper is a clone of PowerUpHandler's shared
        /// helper, set to the Upgrade_Armor state.
        /// </summary>
        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight) {
            this.ID         = id;
            this.X          = x;
            this.Y          = y;
            this.Height     = 100;
            this.Width      = 100;
            animationHelper = PowerUpHandler.animationHelper.Clone();
            animationHelper.SetState("Upgrade_Armor");
        }

        public void Draw(SpriteBatch spriteBatch) {
            if (!this.IsCollected) {
                AnimationFrame animationFrame  = animationHelper.GetCurrentFrame();
                SpriteEffects  spriteDirection = SpriteEffects.None;
                           int offSetX        = animationFrame.OffsetX;

                int originX = 0;
                int originY = 0;

                // Origin (0, 0) means X and Y are the top-left corner of the drawn frame, moved by
                // the frame offsets plus 2 pixels down.
                spriteBatch.Draw(PowerUpHandler.SpriteSheet,
                    new Rectangle(X - (int)GameManager.camera.Position.X + offSetX, Y - (int)GameManager.camera.Position.Y + 2 + animationFrame.OffsetY, animationFrame.SourceRect.Width, animationFrame.SourceRect.Height),
                    animationFrame.SourceRect, MapHandler.Hue, 0f, new Vector2(originX, originY), spriteDirection, 0);
            }
        }

        public void Update(Player player, GameTime gameTime) {
            if (!this.IsCollected) {
                animationHelper.Update(gameTime);

                // The player box is centred on Position, while the pickup box starts at X, Y. The
                // camera term is subtracted from both, so it does not change whether they
                // intersect.
                Rectangle playerRect = new Rectangle((int)player.Position.X - player.width  / 2 - (int)GameManager.camera.Position.X,
                                                     (int)player.Position.Y - (int)GameManager.camera.Position.Y - player.height / 2,
                                                     player.width, player.height);

                Rectangle powerupRect = new Rectangle((int)this.X - (int)GameManager.camera.Position.X, (int)this.Y - (int)GameManager.camera.Position.Y, (int)this.Width, (int)this.Height);

                if (playerRect.Intersects(powerupRect)) {
                    SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0f, 0f);
                    player.ArmorUpgradeEnabled = true;
                    // The new maximum is set first so that HitPoints is refilled to the armor
                    // maximum; swapping these two lines would refill health only to the old
                    // maximum.
                    player.MaxHitPoints        = player.ArmorMaxHitPoints;
                    player.HitPoints           = player.MaxHitPoints;
                    this.IsCollected           = true;
                    PowerUpHandler.CollectedPowerupIDs.Add(this.ID);
                    // Only the player and the collected-ID list change here; no GameManager flag
                    // or pause-menu control is touched.
                    GameManager.InitializeInfoBox(PowerUpHandler.PowerUpArmorUpgrade);
                }
            }
        }
        #endregion
    }
}
