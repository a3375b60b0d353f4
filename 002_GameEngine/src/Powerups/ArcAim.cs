/*
 * Implements the Arc Aim pickup. Initialize places it and gives it a clone of the power-up
 * animation, Update advances the animation and tests for overlap with the player, and Draw renders
 * it. On the first overlap it plays a sound, marks the pause menu's arc damage boost entry earned,
 * turns on arc shooting globally and on the player, turns on arc aiming, records its ID and shows
 * the info box. From then on, IsCollected stops both Update and Draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Sounds;

namespace GameEngine.Powerups
{
    public class ArcAim : IPowerUp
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

        public ArcAim()
        {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }

        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight)
        {
            ID = id;
            X = x;
            Y = y;
            // The pickup zone is a fixed 100 by 100 square whose top-left corner is (X, Y); the
            // tile sizes passed in are not used.
            Height = 100;
            Width = 100;

            // This must run before Draw or Update, because both of them read animationHelper.
            animationHelper = PowerUpHandler.animationHelper.Clone();
            animationHelper.SetState("Arc_Aim");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            if (!IsCollected)
            {
                AnimationFrame frame = animationHelper.GetCurrentFrame();
                SpriteEffects spriteEffects = SpriteEffects.None;
                int drawX = frame.OffsetX;
                int spriteCenterX = 0;
                int spriteCenterY = 0;

                spriteBatch.Draw(
                        PowerUpHandler.SpriteSheet,
                        new Rectangle(X - (int)GameManager.camera.Position.X + drawX, Y - (int)GameManager.camera.Position.Y + 2 + frame.OffsetY, frame.SourceRect.Width, frame.SourceRect.Height),
                        frame.SourceRect,
                        MapHandler.Hue,
                        0.0f,
                        new Vector2(spriteCenterX, spriteCenterY),
                        spriteEffects,
                        0.0f);
            }

        }

        public void Update(Player player, GameTime gameTime)
        {
            if (!IsCollected)
            {
                animationHelper.Update(gameTime);

                // The player box is centred on Position, while the pickup box starts at its own
                // top-left corner. Both subtract the camera, so the test matches a world-space
                // check. For example, a player at (500, 300) sized 40 by 60 spans y 270 to 330,
                // which overlaps a pickup at (490, 320).
                Rectangle playerRectangle = new Rectangle((int)player.Position.X - (player.width / 2) - (int)GameManager.camera.Position.X, (int)player.Position.Y - (int)GameManager.camera.Position.Y - (player.height / 2), player.width, player.height);
                Rectangle powerUpRectangle = new Rectangle(X - (int)GameManager.camera.Position.X, Y - (int)GameManager.camera.Position.Y, Width, Height);

                if (playerRectangle.Intersects(powerUpRectangle))
                {
                    SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0.0f, 0.0f);

                    Forms.PowerupDistributor pu = GameManager.PauseMenuPowerupsForm.FindControl("ARC DMG BOOST") as Forms.PowerupDistributor;

                    pu.Earned = true;

                    GameManager.PlayerArcShotEnabled = true;
                    player.ArcShotEnabled = true;

                    player.ArcAimEnabled = true;

                    IsCollected = true;

                    PowerUpHandler.CollectedPowerupIDs.Add(ID);

                    GameManager.InitializeInfoBox(PowerUpHandler.PowerUpArcAim);
                }
            }
        }

    }
}
