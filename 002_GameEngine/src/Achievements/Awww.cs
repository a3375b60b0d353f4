/*
 * Defines an achievement with a fixed ID, name and description. It reports itself earned only when
 * the player has watched the fox and the Steam unlock call for its ID succeeds.
 */
namespace GameEngine.Achievements
{
    /// <summary>
    /// Achievement for looking at the fox to show its cuteness.
    /// </summary>
    public class Awww : IAchievement
    {
        private string id;
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public Awww()
        {
            // The ID is taken from AchievementManager.AwwwID, so the manager and this class refer
            // to the achievement by one shared key.
            this.ID = AchievementManager.AwwwID;
            this.Name = "AWWWWWW";
            this.Description = "Ain't he cuuuuute!??";
        }

        public bool Earned()
        {
            bool awarded = false;

            // Short-circuit evaluation means SteamHelper.UnlockAchievement runs only once
            // GameManager.PlayerWatchedFox is true. If that unlock call returns false, the method
            // reports false even though the fox was watched.
            if (GameManager.PlayerWatchedFox && SteamHelper.UnlockAchievement(this.ID))
            {
                awarded = true;
            }

            return awarded;
        }
    }
}
