/*
 * Collectible pickup that gives the player the environment suit and is shown with the protective
 * case upgrade animation. Placement, animation cloning, drawing and the screen-space overlap test
 * follow the same pattern as DashBack. On collection it marks the pause-menu protective case
 * distributor as earned and sets the protective case level to 3 on GameManager and on the player.
 * It then records the ID, calls GameManager.ResetPowerupLevels and opens an info box, after which
 * Update and Draw do nothing.
 */
using GameEngine;
using GameEngine.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Powerups
{
    public class EnvSuit : IPowerUp
    {
        private AnimationHelper animationHelper;

        public EnvSuit()
        {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }

        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight)
        {
            this.ID = id;
            this.X = x;
            this.Y = y;

            this.Height = 100;
            this.Width = 100;

            // Cloned so this pickup's animation runs on its own; the state name selects the
            // protective case frames.
            animationHelper = PowerUpHandler.animationHelper.Clone();
            animationHelper.SetState("Upgrade_ProtectiveCase");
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

                // Anchored at its top-left: X, Y minus the camera, plus the frame offsets and 2
                // pixels down, tinted with the map hue.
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

                // The player box is centred on player.Position; because the camera is subtracted
                // from both boxes, the overlap result matches world space.
                Rectangle playerRect = new Rectangle((int)player.Position.X - (player.width / 2) - (int)GameManager.camera.Position.X,
                                                                                 (int)player.Position.Y - (int)GameManager.camera.Position.Y - (player.height / 2),
                                                                                 player.width,
                                                                                 player.height);

                Rectangle powerUpCollectRect = new Rectangle(this.X - (int)GameManager.camera.Position.X, this.Y - (int)GameManager.camera.Position.Y, this.Width, this.Height);

                if (playerRect.Intersects(powerUpCollectRect))
                {
                    Sounds.SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0.0f, 0.0f);

                    // The as cast yields null if no control has this label or if it is another
                    // type, and the next line would then throw, so the pause form must hold a
                    // PowerupDistributor with this label.
                    PowerupDistributor pd = GameManager.PauseMenuPowerupsForm.FindControl("PRTCTV CASE") as PowerupDistributor;
                    pd.Earned = true;

                    // set this so the menu properly reflects that the player has the upgrade
                    GameManager.PowerupLevel_ProtectiveCase = 3;
                    // Both copies get level 3, so GameManager's value and the player's agree
                    // before ResetPowerupLevels runs.
                    GameManager.player.PowerupLevel_ProtectiveCase = 3;

                    // Set before the info box opens, so no later frame can collect this pickup a
                    // second time.
                    IsCollected = true;

                    PowerUpHandler.CollectedPowerupIDs.Add(this.ID);

                    // this should automatically set the protective case, it will read from this method
                    GameManager.ResetPowerupLevels();
                    
                    GameManager.InitializeInfoBox(PowerUpHandler.PowerUpEnvironmentSuit);
                }

            }

        }
    }
}
