/*
 * Defines the kill-a-civilian-kid achievement: the constructor fixes its ID and display text, and
 * Earned turns a GameManager flag into an unlock request.
 */
namespace GameEngine.Achievements {
    public class CivilianKid : IAchievement {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public CivilianKid() {
            ID           = AchievementManager.CivilianKidID;
            Name         = "YOU MONSTER!";
            Description  = "Killed a baby civilian mishyen!";
        }

        /// <summary>
        /// Returns true only when the flag is set and SteamHelper.UnlockAchievement reports
        /// success; otherwise it returns false.
        /// </summary>
        public bool Earned() {
            bool earned = false;

            if (GameManager.PlayerKilledCivilianKid) {
                if (SteamHelper.UnlockAchievement(this.ID)) {
                    earned = true;
                }
            }

            return earned;
        }
    }
}
