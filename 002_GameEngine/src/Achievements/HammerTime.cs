/*
 * Defines the hammer-hit achievement. The constructor fills its ID, name and description. Earned
 * returns true only when GameManager.PlayerHitWithAHammer is set and SteamHelper.UnlockAchievement
 * for this ID also returns true.
 */
namespace GameEngine.Achievements
{
    public class HammerTime : IAchievement
    {
        string m_ID;
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        string m_Name;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        string m_Description;
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }


        public HammerTime()
        {
            ID = AchievementManager.HammerTimeID;
            Name = "OUCH. HAMMER TIME!";
            Description = "Got hit by a hammer projectile.";
        }

        public bool Earned()
        {
            bool earned = false;

            // The && short-circuits, so the unlock call is made only once the hit flag is set; if
            // it returns false, Earned reports false.
            if (GameManager.PlayerHitWithAHammer && SteamHelper.UnlockAchievement(ID))
            {
                earned = true;
            }

            return earned;
        }
    }
}
