/*
 * Grants the finish-the-game achievement. Earned checks the global challenger-finished flag and
 * then asks the platform helper to unlock this ID. It returns true only when both succeed, and in
 * that case it also adds a custom palette picker to the pause menu's options form.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Achievements
{
    public class FinishedTheGame : IAchievement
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

        public FinishedTheGame()
        {
            ID = AchievementManager.FinishedTheGameID;
            Name = "Saved the 1980s!";
            Description = "Finished the game.";
        }

        /// <summary>
        /// Returns false without calling the unlock helper while the flag is unset. A failed unlock
        /// also returns false and adds nothing.
        /// </summary>
        public bool Earned()
        {
            bool earned = false;

            if (GameManager.PlayerFinishedChallenger)
            {
                if (SteamHelper.UnlockAchievement(ID))
                {
                    earned = true;

                    // Runs only in the branch that sets the result to true, so the picker is added
                    // exactly when Earned reports success.
                    GameManager.PauseMenuOptionsForm.Controls.Add(new Forms.PalettePicker("CUSTOM PALETTE", true));
                }
            }

            return earned;
        }
    }
}
