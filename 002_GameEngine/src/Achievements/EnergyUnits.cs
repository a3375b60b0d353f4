/*
 * One achievement whose Earned check passes once GameManager.PlayerCollectedEnergyUnitCount
 * reaches 40 and SteamHelper.UnlockAchievement succeeds for its ID.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Achievements
{
    public class EnergyUnits : IAchievement
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public EnergyUnits()
        {
            ID = AchievementManager.EnergyUnitsID;
            Name = "PLAYING WITH POWER";
            Description = "Collected 40 batteries.";
        }

        /// <summary>
        /// Unlocking happens inside this check, so if the unlock fails it returns false and
        /// AchievementManager tries again on its next poll.
        /// </summary>
        public bool Earned()
        {
            bool earned = false;

            if (GameManager.PlayerCollectedEnergyUnitCount >= 40)
            {
                if (SteamHelper.UnlockAchievement(ID))
                {
                    earned = true;
                }
            }

            return earned;
        }
    }
}
