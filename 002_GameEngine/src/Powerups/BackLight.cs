/*
 * A collectible pickup that grants the backlight upgrade when the player's box overlaps it.
 * Initialize must run before Update or Draw, since both use the animation it sets up. Each frame
 * Update advances the animation and tests overlap. On a hit it plays a sound, marks the pause
 * menu's BACKLIGHT entry as earned, sets the backlight level and flags on both GameManager and the
 * player, records the ID and opens the info box. After that, IsCollected makes Update and Draw do
 * nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Sounds;
using GameEngine.Forms;
using GameEngine.Dialogue;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Powerups {
    public class Backlight : IPowerUp {
        AnimationHelper animationHelper;
        public string ID { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public bool IsCollected { get; set; }
        public int SpawnOffsetX { get; set; }
        public int SpawnOffsetY { get; set; }

        /// <summary>
        /// Both spawn offsets default to -20 here, before Initialize sets the position.
        /// </summary>
        public Backlight() {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }
        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight) {

            ID = id;
            X = x;
            Y = y;
            Height = 100;
            Width = 100;
            // Each pickup takes a clone of PowerUpHandler's helper, set to the backlight
            // animation; Update and Draw both read this field.
            animationHelper = PowerUpHandler.animationHelper.Clone();
            animationHelper.SetState("Upgrade_Backlight");
        }
        public void Draw(SpriteBatch spriteBatch) {
            if (IsCollected)
                return;

            AnimationFrame frame = animationHelper.GetCurrentFrame();
            SpriteEffects spriteEffects = SpriteEffects.None;
            int horizontalOffset = frame.OffsetX;
            int img_width = 0;
            int img_height = 0;

            // The origin is (0,0), so the frame's top-left corner lands at the position minus the
            // camera, plus the frame offsets and a fixed 2 pixels downward.
            spriteBatch.Draw(PowerUpHandler.SpriteSheet, new Rectangle(X - (int)GameManager.camera.Position.X + horizontalOffset, Y - (int)GameManager.camera.Position.Y + 2 + frame.OffsetY, frame.SourceRect.Width, frame.SourceRect.Height),
                frame.SourceRect, MapHandler.Hue, 0.0f, new Vector2(img_width, img_height), spriteEffects, 0f);
        }
        public void Update(Player player, GameTime gameTime) {
            if (IsCollected)
                return;

            animationHelper.Update(gameTime);

            // The player box is centred on Position: Position (300,400) and size 40x80 give left
            // 280, top 360. Both boxes subtract the same camera offset, so the camera never
            // changes the overlap result.
            Rectangle playerRectangle = new Rectangle((int)player.Position.X - (player.width / 2) - (int)GameManager.camera.Position.X, (int)player.Position.Y - (int)GameManager.camera.Position.Y - (player.height / 2), player.width, player.height);
            Rectangle collectibleRectangle = new Rectangle(X - (int)GameManager.camera.Position.X, Y - (int)GameManager.camera.Position.Y, Width, Height);

            // XNA's Intersects needs real overlap, so boxes that only share an edge don't count.
            bool collected = playerRectangle.Intersects(collectibleRectangle);
            if (collected) {
                SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0f, 0f);

                PowerupDistributor powerupDistributor = GameManager.PauseMenuPowerupsForm.FindControl("BACKLIGHT") as PowerupDistributor;
                powerupDistributor.Earned = true;
                // The level is written to both the global and the player copy before
                // ResetPowerupLevels is called.
                GameManager.PowerupLevel_Backlight = 2;
                GameManager.player.PowerupLevel_Backlight = 2;

                player.HasBacklight = true;
                GameManager.PlayerHasBacklight = true;
                // Once set, every later Update and Draw returns at once, so the reward is granted
                // a single time.
                IsCollected = true;
                PowerUpHandler.CollectedPowerupIDs.Add(ID);
                GameManager.ResetPowerupLevels();
                GameManager.InitializeInfoBox(PowerUpHandler.PowerUpBacklight);
            }
        }
    }
}
