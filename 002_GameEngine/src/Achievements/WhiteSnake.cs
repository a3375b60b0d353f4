/*
 * Achievement earned only when the white-snake flag is set and the Steam unlock reports success.
 */
namespace GameEngine.Achievements
{
    public class WhiteSnake : IAchievement
    {

        public string ID { get; set; }

        public string Name { get; set; }
        public string Description { get; set; }

        public WhiteSnake()
        {
            ID = AchievementManager.WhiteSnakeID;
            Name = "IS THIS LOVE?";
            Description = "Touched a white snake in the grass.";
        }

        public bool Earned()
        {
            bool earned = false;

            // Steam is asked only once the flag is set, and an unlock that returns false keeps
            // Earned false.
            if (GameManager.PlayerTouchedWhiteSnake && SteamHelper.UnlockAchievement(ID))
            {
                earned = true;
            }

            return earned;
        }
    }
}
