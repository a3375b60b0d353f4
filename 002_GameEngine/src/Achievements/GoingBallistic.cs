/*
 * Grants an achievement once the global arc-cannon kill count reaches ten. Earned returns true
 * only when that count is high enough and the platform unlock call for this ID succeeds.
 */
namespace GameEngine.Achievements
{
    public class GoingBallistic : IAchievement
    {
        #region [ IAchievement Properties ]

        private string _ID;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        #endregion

        public GoingBallistic()
        {
            ID = AchievementManager.GoingBallisticID;
            Name = "GOING BALLISTIC";
            Description = "Killed 10 enemies in a row with the arc cannon.";
        }

        public bool Earned()
        {
            bool earned = false;

            // The check is inclusive: a count of exactly 10 passes. A count of 9 returns false
            // without calling the unlock helper.
            if (GameManager.PlayerBombKillCount >= 10)
            {
                // A failed unlock leaves the result false even when the count qualifies, so the
                // caller may ask again later.
                if (SteamHelper.UnlockAchievement(ID))
                {
                    earned = true;
                }
            }

            return earned;
        }
    }
}
