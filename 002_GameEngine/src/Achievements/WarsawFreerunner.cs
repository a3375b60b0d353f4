namespace GameEngine.Achievements
{
    public class WarsawFreerunner : IAchievement
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public WarsawFreerunner()
        {
            ID = AchievementManager.WarsawFreerunnerID;
            Name = "WARSAW FREERUNNER";
            Description = "Reached the Warsaw checkpoint without touching a beam.";
        }

        /// <summary>
        /// Earned when the player reached the Warsaw checkpoint without having touched a beam, and
        /// the Steam unlock call returned true.
        /// </summary>
        public bool Earned()
        {
            bool earned = false;

            if (GameManager.PlayerReachedWarsawCheckpoint && !GameManager.PlayerTouchedWarsawBeam)
            {
                if (SteamHelper.UnlockAchievement(ID))
                {
                    earned = true;
                }
            }
            return earned;
        }
    }
}
