/*
 * Defines an achievement that unlocks once the player has finished the challenger run with every
 * listed powerup at or below a fixed level. Earned reports whether the platform unlock call
 * succeeded.
 */
namespace GameEngine.Achievements
{
    public class NakedRaygun : IAchievement
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public NakedRaygun()
        {
            ID = AchievementManager.NakedRaygunID;
            Name = "Naked Raygun";
            Description = "Finished the game without buying any upgrades.";
        }

        public bool Earned()
        {
            bool isEarned = false;

            // ProtectiveCase may go up to 3 because collecting the environment suit sets that
            // level to 3. If every condition holds but SteamHelper.UnlockAchievement does not
            // return true, Earned still returns false.
            if (GameManager.PlayerFinishedChallenger == true &&
                    GameManager.PowerupLevel_DamageBoost <= 1 &&
                    GameManager.PowerupLevel_ArcDamageBoost <= 1 &&
                    GameManager.PowerupLevel_PowerArmor <= 1 &&
                    GameManager.PowerupLevel_EnergyRegen <= 1 &&
                    GameManager.PowerupLevel_DashBattery <= 1 &&
                    GameManager.PowerupLevel_RaygunBattery <= 1 &&
                    GameManager.PowerupLevel_ProtectiveCase <= 3 &&
                    GameManager.PowerupLevel_Backlight <= 2)
            {
                if (SteamHelper.UnlockAchievement(this.ID) == true)
                {
                    isEarned = true;
                }
            }

            return isEarned;
        }

    }
}
