/*
 * Grants an achievement based on a global flag set elsewhere. Earned returns true only when the
 * flag is set and the platform unlock call for this ID succeeds.
 */
namespace GameEngine.Achievements
{
    public class NotAWarCriminal : IAchievement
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

        public NotAWarCriminal()
        {
            ID = AchievementManager.NotAWarCriminalID;
            Name = "NOT A WAR CRIMINAL";
            Description = "Finished Managua without shooting any civilians.";
        }

        public bool Earned()
        {
            bool earned = false;

            // The flag is one of the values restored from the save file, so a loaded game can
            // qualify without replaying the level.
            if (GameManager.PlayerIsNotAWarCriminal)
            {
                // Both conditions must hold. A false flag skips the unlock call, and a failed
                // unlock leaves the result false.
                if (SteamHelper.UnlockAchievement(ID))
                {
                    earned = true;
                }
            }

            return earned;
        }
    }
}
