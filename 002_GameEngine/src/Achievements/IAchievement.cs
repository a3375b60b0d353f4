/*
 * Achievement classes each pair an ID taken from AchievementManager with display text, and test
 * one game condition in Earned. When the condition holds, Earned asks
 * SteamHelper.UnlockAchievement to unlock that ID and returns true only if that call returns true.
 * The checks read shared static state (EnemyHandler's on-screen list and GameManager flags) and
 * keep none of their own, so each call re-tests the condition and, if it holds, requests the
 * unlock again.
 */
using GameEngine.Achievements;
using GameEngine.Enemies;
using Steamworks;

namespace GameEngine.Achievements
{
    public interface IAchievement
    {
        string ID { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        bool Earned();

    }

    public class SpriteFlicker : IAchievement
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public SpriteFlicker()
        {
            ID = AchievementManager.SpriteFlickerID;
            Name = "WHERE'S THE SPRITE FLICKER?";
            Description = "More than 20 sprites onscreen at once.";
        }

        public bool Earned()
        {
            bool earned = false;
            // The test is strictly greater than 20: exactly 20 on-screen enemies does not qualify,
            // but 21 does.
            if (EnemyHandler.OnScreenEnemies.Count > 20)
            {
                if (SteamHelper.UnlockAchievement(this.ID))
                {
                    earned = true;
                }
            }
            return earned;
        }
    }

    public class HighRoller : IAchievement
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public HighRoller()
        {
            ID = AchievementManager.HighRollerID;
            Name = "HIGH ROLLER";
            Description = "Earned 3-UP in Bonus Chance";
        }

        public bool Earned()
        {
            bool earned = false;
            if (GameManager.PlayerGot3Up)
            {
                if (SteamHelper.UnlockAchievement(this.ID))
                {
                    earned = true;
                }
            }
            return earned;
        }
    }
    
}
