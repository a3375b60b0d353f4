/*
 * Defines the oil-monster achievement: the constructor sets its ID and text, and Earned ties a
 * GameManager onscreen flag to an unlock request.
 */
namespace GameEngine.Achievements {
    public class OilMonsters : IAchievement {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public OilMonsters() {
            ID           = AchievementManager.OilMonstersID;
            Name         = "PEAK OIL";
            Description  = "More than 7 oil monsters onscreen at once.";
        }

        /// <summary>
        /// Reads only the precomputed PlayerHas7OilMonstersOnscreen flag, with no counting done
        /// here, and returns true when that flag is set and the unlock call succeeds.
        /// </summary>
        public bool Earned() {
            bool earned = false;

            if (GameManager.PlayerHas7OilMonstersOnscreen) {
                if (SteamHelper.UnlockAchievement(this.ID)) {
                    earned = true;
                }
            }

            return earned;
        }
    }
}
