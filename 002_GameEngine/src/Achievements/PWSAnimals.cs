/*
 * Defines an achievement earned once the saved-animal count reaches 20; Earned returns true only
 * when the platform unlock call also succeeds, and it stays false below the threshold.
 */
namespace GameEngine.Achievements
{
    public class PWSAnimals : IAchievement
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        
        public PWSAnimals()
        {
            ID = AchievementManager.PWSAnimalsID;
            Name = "Hedgehogs are my spirit animal";
            Description = "Saved 20 animals in Prince W. Sound";
        }

        public bool Earned()
        {
            bool isEarned = false;

            if (GameManager.PlayerSavedPWSAnimalCount >= 20)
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
