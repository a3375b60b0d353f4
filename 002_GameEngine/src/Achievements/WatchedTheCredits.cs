/*
 * Counts as earned only when the game manager's credits flag is set and the Steam unlock call for
 * this ID returns true; otherwise Earned returns false.
 */
using GameEngine;

namespace GameEngine.Achievements
{
    public class WatchedTheCredits : IAchievement
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public WatchedTheCredits()
        {
            ID = AchievementManager.WatchedCreditsID;
            Name = "YOU LIKE ME, YOU REALLY LIKE ME!";
            Description = "Watched the credits.";
        }

        public bool Earned()
        {
            bool achievementEarned = false;

            // Because of short-circuiting, the Steam unlock call runs only after
            // PlayerWatchedCredits is true.
            if (GameManager.PlayerWatchedCredits && SteamHelper.UnlockAchievement(ID))
            {
                achievementEarned = true;
            }

            return achievementEarned;
        }
    }
}
