/*
 * Defines the balloon-popping achievement, keyed by AchievementManager.LuftballoonsID, whose
 * Earned check reads the player's pop count from GameManager.
 */
namespace GameEngine.Achievements {
    public class Luftballoons : IAchievement {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public Luftballoons() {
            ID           = AchievementManager.LuftballoonsID;
            Name         = "99 LUFTBALLOONS";
            Description  = "Popped 99 luftballoons.";
        }

        /// <summary>
        /// True only if the count is at least 99 and the unlock call succeeds, so a count of
        /// exactly 99 qualifies.
        /// </summary>
        public bool Earned() {
            bool earned = false;

            if (GameManager.PlayerLuftballoonPopCount >= 99) {
                if (SteamHelper.UnlockAchievement(this.ID)) {
                    earned = true;
                }
            }

            return earned;
        }
    }
}
