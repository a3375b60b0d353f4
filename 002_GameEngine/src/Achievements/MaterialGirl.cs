/*
 * Three more achievements follow the same shape: each constructor sets an ID from
 * AchievementManager plus a display name and description, and Earned checks one GameManager flag
 * set elsewhere during play. SteamHelper.UnlockAchievement is called only when that flag is true,
 * and Earned returns true only if that call succeeds, so a set flag on its own does not make
 * Earned return true. No other state is kept, so every call re-reads the flag and, if it is set,
 * requests the unlock again.
 */
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Achievements
{
    public class MaterialGirl : IAchievement
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }


        public MaterialGirl()
        {
            ID = AchievementManager.MaterialGirlID;
            Name = "MATERIAL GIRL";
            Description = "Defeated Mad Donna in Washington D.C.";
        }

        public bool Earned()
        {
            bool ret = false;
            
            if (GameManager.PlayerDefeatedMadDonna)
            {
                // ret stays false when the unlock call reports failure, so the result follows
                // Steam's answer and not just the flag.
                if (SteamHelper.UnlockAchievement(ID))
                {
                    ret = true;
                }
                
            }

            return ret;
        }

    }

    public class NorvoRia : IAchievement
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public NorvoRia() 
        {
            ID = AchievementManager.NorvoRiaID;
            Name = "NorvoRia Global Fan Club";
            Description = "Listened to the entire world map song.";
        }

        public bool Earned()
        {
             bool ret = false;

            if (GameManager.PlayerListenedToEntireWorldMapSong)
            {
                // The same rule applies here: a true flag with a failed unlock still yields false.
                if (SteamHelper.UnlockAchievement(ID))
                {
                    ret = true;
                }
            }

            return ret;
        }

    }

    public class TouchedHerrMetal : IAchievement
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }


        public TouchedHerrMetal()
        {
            ID = AchievementManager.TouchedHerrMetalID;
            Name = "I RAN SO FAR AWAY!";
            Description = "Touched Herr Metal while he's running away in Berlin.";
        }

        public bool Earned()
        {
            bool ret = false;

            if (GameManager.PlayerTouchedHerrMetalRunaway)
            {
                if (SteamHelper.UnlockAchievement(ID))
                {
                    ret = true;
                }
            }

            return ret;
        }
    }
}
