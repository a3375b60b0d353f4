/*
 * An achievement whose Earned check asks GameManager for six allocated powerup levels and, only
 * when every one of them equals 6, requests the Steam unlock for its ID.
 */
namespace GameEngine.Achievements
{
    public class GrodyToTheMax : IAchievement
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
        public GrodyToTheMax()
        {
            ID = AchievementManager.GrodyToTheMaxID;
            Name = "GRODY TO THE MAX";
            Description = "Maxed out every powerup";
        }
        public bool Earned()
        {
            bool earned = false;

            if (GameManager.PowerupAllocatedLevel_ArcDamageBoost == 6 &&
                GameManager.PowerupAllocatedLevel_Backlight == 6 &&
                GameManager.PowerupAllocatedLevel_DamageBoost == 6 &&
                GameManager.PowerupAllocatedLevel_DashBattery == 6 &&
                GameManager.PowerupAllocatedLevel_PowerArmor == 6 &&
                GameManager.PowerupAllocatedLevel_ProtectiveCase == 6)
            {
                // Earned becomes true only if the unlock call reports success; a false return
                // leaves the method reporting false even with all six levels at 6.
                if (SteamHelper.UnlockAchievement(this.ID))
                    earned = true;
            }

            return earned;
        }
    }
}
