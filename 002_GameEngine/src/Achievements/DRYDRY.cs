/*
 * Defines an achievement whose constructor takes its ID from AchievementManager and sets a fixed
 * name and description. Earned reports true only when GameManager.PlayerCompletedDRYCode is set
 * and SteamHelper.UnlockAchievement also succeeds for that ID.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Achievements
{
    public class DRYDRY : IAchievement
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

        public DRYDRY()
        {
            ID = AchievementManager.DRYDRYID;
            Name = "Super Rad Super Fan!";
            Description = "Cashed in your convention token for a free battery!";
        }
        public bool Earned()
        {
            bool _Earned = false;

            // The && short-circuits, so the unlock call is skipped while the flag is false, and a
            // false return from the unlock call leaves the result false.
            if (GameManager.PlayerCompletedDRYCode && SteamHelper.UnlockAchievement(this.ID))
            {
                _Earned = true;
            }

            return _Earned;
        }
    }
}
