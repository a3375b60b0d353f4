/*
 * Holds the power-ups currently near the camera and runs them each frame. Newly spawned power-ups
 * are put into NewOnScreenPowerups and merged into OnScreenPowerups at the start of Update. Every
 * active one is then updated, and those collected or far outside the view are removed afterwards.
 * Draw renders the same set, and Reset empties both dictionaries and the collected-ID list.
 * Power-ups take their shared sprite sheet and animation template from here.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using System.Collections.Generic;


using GameEngine.Dialogue;


namespace GameEngine.Powerups
{
    public static class PowerUpHandler
    {
        #region Members

        public static Dictionary<string, IPowerUp> OnScreenPowerups = new Dictionary<string, IPowerUp>();
        /// <summary>
        /// Spawns go here rather than straight into OnScreenPowerups; during the merge, a key
        /// already on screen is overwritten.
        /// </summary>
        public static Dictionary<string, IPowerUp> NewOnScreenPowerups = new Dictionary<string, IPowerUp>();

        /// <summary>
        /// Power-ups add their ID here when picked up, and Reset clears it.
        /// </summary>
        public static List<string> CollectedPowerupIDs = new List<string>();

        public static Texture2D SpriteSheet;
        public static AnimationHelper animationHelper;

        /// <summary>
        /// Text passed to GameManager.InitializeInfoBox on pickup, with \n splitting the lines.
        /// </summary>
        public static string PowerUpArcAim = "ARC AIM ACQUIRED!\nWhile holding Y, press Up\nand Down to aim the\nArc Shot.";
        public static string PowerUpArcShot = "ARC SHOT ACQUIRED!\nPress Y to fire an Arc\nShot.";
        public static string PowerUpAirBackDash = "AIR BACK DASH ACQUIRED!\nWhile jumping, press B\nto Air Back Slide.";
        public static string PowerUpBackSlide = "BACK DASH ABILITY ACQUIRED!\nPress B to perform a\nBack Slide.";
        public static string PowerUpSlide = "SLIDE ABILITY ACQUIRED!\nPress DOWN+A to perform a\nSlide.";
        public static string PowerUpDoubleJump = "DOUBLE JUMP ACQUIRED!\nPress A twice to double jump.";
        public static string PowerUpEnergyUnit = "EXTRA BATTERY!\nGo to the powerups menu to\nadd it to an ability now!\nOr save it for later...";
        public static string PowerUpExtraLife = "EXTRA LIFE ACQUIRED!\nRad lives to see another day.";
        public static string PowerUpJetpack = "JETPACK ACQUIRED!\nNow, Rad can fly!";
        public static string PowerUpArmorUpgrade = "ARMOR UPGRADE ACQUIRED!\nRad can now take more\ndamage.";
        public static string PowerUpDamageUpgrade = "DAMAGE UPGRADE ACQUIRED!\nIncreases the amount of\ndamage done by Rad's\nweapons.";
        public static string PowerUpEnvironmentSuit = "PROTECTIVE CASE ACQUIRED!\nProtects Rad against water\nand other elements\nwhen upgraded.";
        public static string PowerUpBacklight = "BACKLIGHT ACQUIRED!\nFinally, Rad is no longer\ncompletely useless in the\ndark.";

        #endregion

        #region Methods

        public static void Update(GameTime gameTime, ref Player player)
        {
            // Power-ups spawned since the last frame join the on-screen ones.
            foreach (KeyValuePair<string, IPowerUp> powerup in NewOnScreenPowerups)
                OnScreenPowerups[powerup.Key] = powerup.Value;
            NewOnScreenPowerups.Clear();

            foreach (KeyValuePair<string, IPowerUp> powerup in OnScreenPowerups)
            {
                powerup.Value.Update(player, gameTime);
            }
            
            // Keys are gathered into a list first, since a Dictionary cannot be changed while it
            // is being enumerated.
            powerupsToRemove.Clear();

            // The keep area reaches 80 pixels beyond the camera's left and top, 1360 to the right
            // and 720 down from its position. With the camera at x 1000, an item whose right edge
            // is under 920 or whose X is above 2360 is dropped. A collected item that is also
            // off-screen is listed twice, and the second Remove finds nothing.
            foreach (KeyValuePair<string, IPowerUp> powerup in OnScreenPowerups)
            {
                // If they have been collected
                if (powerup.Value.IsCollected)
                    powerupsToRemove.Add(powerup.Key);

                // If they're off screen
                if (powerup.Value.X + powerup.Value.Width < (int)GameManager.camera.Position.X - 80 || powerup.Value.X > (int)GameManager.camera.Position.X + 1360 || powerup.Value.Y + powerup.Value.Height < (int)GameManager.camera.Position.Y - 80|| powerup.Value.Y > (int)GameManager.camera.Position.Y + 720)
                    powerupsToRemove.Add(powerup.Key);
            }

            foreach (string p in powerupsToRemove)
            {
                OnScreenPowerups.Remove(p);
            }
        }

        public static void Draw(SpriteBatch spriteBatch)
        {
            foreach (KeyValuePair<string, IPowerUp> powerup in OnScreenPowerups)
            {
                powerup.Value.Draw(spriteBatch);
            }
        }

        public static void Reset()
        {
            OnScreenPowerups.Clear();
            NewOnScreenPowerups.Clear();
            CollectedPowerupIDs.Clear(); 
        }
        #endregion

        #region Helper Methods
        private static List<string> powerupsToRemove = new List<string>();
        #endregion
    }
}
