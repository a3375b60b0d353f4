/*
 * Defines the Mind the Gap achievement, which counts as earned only once the player has died from
 * the NYC train and the Steam unlock call succeeds.
 */
namespace GameEngine.Achievements
{
    public class MindTheGap : IAchievement
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public MindTheGap()
        {
            ID = AchievementManager.MindTheGapID;
            Name = "Mind the Gap";
            Description = "Fell in the NYC train gap.";            
        }
        public bool Earned()
        {
            bool earned = false;

            if (GameManager.PlayerDiedFromNYCTrain)
            {
                // A failed unlock leaves the result false, the same as when the death flag is
                // unset.
                if (SteamHelper.UnlockAchievement(ID))
                {
                    earned = true;
                }
            }
            return earned;
        }
    }
}
