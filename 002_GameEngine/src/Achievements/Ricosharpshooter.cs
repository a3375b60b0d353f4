/*
 * Defines the ricochet-kill achievement. The constructor fills its ID, name and description.
 * Earned returns true only when GameManager.PlayerKilledEnemyWithRicochetBullet is set and
 * SteamHelper.UnlockAchievement for this ID also returns true.
 */
namespace GameEngine.Achievements
{
    public class Ricosharpshooter : IAchievement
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


        public Ricosharpshooter()
        {
            ID = AchievementManager.RicosharpshooterID;
            Name = "Ricosharpshooter";
            Description = "Kill an enemy with a ricochet bullet";
        }

        public bool Earned()
        {
            bool earned = false;

            // Because of short-circuiting, the unlock call is made only after the kill flag is
            // set, and its result decides what Earned returns.
            if (GameManager.PlayerKilledEnemyWithRicochetBullet && SteamHelper.UnlockAchievement(ID))
            {
                earned = true;
            }

            return earned;
        }
    }
}
