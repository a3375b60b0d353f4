/*
 * A collectible pickup that grants the arc-shot ability. Initialize places it and picks its
 * animation, Draw renders the current frame while it is uncollected, and Update advances the
 * animation and tests the pickup for overlap with the player. On the first overlap it enables the
 * ability on the player and in GameManager and records its ID in
 * PowerUpHandler.CollectedPowerupIDs. It also marks itself collected, so later Draw and Update
 * calls do nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Powerups {
    public class ArcShot : IPowerUp {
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
        /// Both spawn offsets start at -20, and Initialize leaves them untouched.
        /// </summary>
        public ArcShot() {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }

        /// <summary>
        /// tileWidth and tileHeight are not used, so the hitbox is always 100 by 100. The animation
        /// helper is a clone of PowerUpHandler's shared one, put into the Arc_Shot state.
        /// </summary>
        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight) {
            this.ID         = id;
            this.X          = x;
            this.Y          = y;
            this.Height     = 100;
            this.Width      = 100;
            animationHelper = PowerUpHandler.animationHelper.Clone();
            animationHelper.SetState("Arc_Shot");
        }

        public void Draw(SpriteBatch spriteBatch) {
            if (!this.IsCollected) {
                AnimationFrame animationFrame  = animationHelper.GetCurrentFrame();
                SpriteEffects  spriteDirection = SpriteEffects.None;
                           int offSetX         = animationFrame.OffsetX;

                int originX = 0;
                int originY = 0;

                // The origin is (0, 0), so X and Y place the frame's top-left corner, shifted by
                // the frame's own offsets and 2 extra pixels down.
                spriteBatch.Draw(PowerUpHandler.SpriteSheet,
                    new Rectangle(X - (int)GameManager.camera.Position.X + offSetX, Y - (int)GameManager.camera.Position.Y + 2 + animationFrame.OffsetY, animationFrame.SourceRect.Width, animationFrame.SourceRect.Height),
                    animationFrame.SourceRect, MapHandler.Hue, 0f, new Vector2(originX, originY), spriteDirection, 0);
            }
        }

        public void Update(Player player, GameTime gameTime) {
            if (!this.IsCollected) {
                animationHelper.Update(gameTime);

                // The player's box is centred on Position, while the pickup's box below has its
                // top-left corner at X, Y. The camera position is subtracted from both, so it
                // cancels out in the intersection test.
                Rectangle playerRect = new Rectangle((int)player.Position.X - player.width  / 2 - (int)GameManager.camera.Position.X,
                                                     (int)player.Position.Y - (int)GameManager.camera.Position.Y - player.height / 2,
                                                     player.width, player.height);

                Rectangle powerupRect = new Rectangle((int)this.X - (int)GameManager.camera.Position.X, (int)this.Y - (int)GameManager.camera.Position.Y, (int)this.Width, (int)this.Height);

                if (playerRect.Intersects(powerupRect)) {
                    Sounds.SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0f, 0f);
                    // Looks up the pause-menu control named ARC SHOT as a PowerupDistributor and
                    // sets its Earned flag.
                    GameEngine.Forms.PowerupDistributor powerup = GameManager.PauseMenuPowerupsForm.FindControl("ARC SHOT") as GameEngine.Forms.PowerupDistributor;
                    powerup.Earned = true;
                    GameManager.PlayerArcShotEnabled = true;
                    player.ArcShotEnabled            = true;
                    player.ArcAimEnabled             = true;
                    this.IsCollected                 = true;
                    // The arc damage boost level is set to 1 on both GameManager and the player
                    // before ResetPowerupLevels runs.
                    GameManager.PowerupLevel_ArcDamageBoost = 1;
                    GameManager.player.PowerupLevel_ArcDamageBoost = 1;
                    PowerUpHandler.CollectedPowerupIDs.Add(this.ID);
                    GameManager.ResetPowerupLevels();
                    GameManager.InitializeInfoBox(PowerUpHandler.PowerUpArcShot);
                }
            }
        }
        #endregion
    }
}
