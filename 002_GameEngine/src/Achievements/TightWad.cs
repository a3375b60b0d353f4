/*
 * Counts as earned only when a player exists, carries at least 10,000 scrap, and the Steam unlock
 * call for this ID returns true; until all three hold, Earned returns false.
 */
using GameEngine;

namespace GameEngine.Achievements
{
    public class TightWad : IAchievement
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public TightWad()
        {
            ID = AchievementManager.TightWadID;
            Name = "TIGHT WAD";
            Description = "Carrying 10,000 bits.";
        }

        public bool Earned()
        {
            bool achievementEarned = false;

            // The null check comes first so short-circuiting skips TotalScrap when there is no
            // player, and the Steam unlock is attempted only after the scrap threshold is met.
            if (GameManager.player != null &&  GameManager.player.TotalScrap >= 10000 && SteamHelper.UnlockAchievement(ID))
            {
                achievementEarned = true;
            }

            return achievementEarned;
        }
    }
}
