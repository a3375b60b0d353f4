/*
 * Defines an achievement whose constructor takes its ID from AchievementManager and sets a fixed
 * name and description. Earned returns true only when GameManager.PlayerJumpedOffNYCTrain is set
 * and SteamHelper.UnlockAchievement also succeeds for that ID.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Achievements
{
    public class NYCTrainEnd : IAchievement
    {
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

        public NYCTrainEnd()
        {
            ID = AchievementManager.NYCTrainEndID;
            Name = "NO TICKET!";
            Description = "Ran right off the train.";
        }
        public bool Earned()
        {
            bool _Earned = false;

            // The unlock call runs only after the flag is true, and the achievement counts as
            // earned only if that call also returns true.
            if (GameManager.PlayerJumpedOffNYCTrain && SteamHelper.UnlockAchievement(this.ID))
            {
                _Earned = true;
            }

            return _Earned;
        }
    }
}
