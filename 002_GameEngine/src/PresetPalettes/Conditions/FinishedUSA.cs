/*
 * This palette condition is met only when the player has finished Florida closed, NYC and Valdez;
 * if any one is missing, it returns false.
 */
namespace GameEngine.PresetPalettes.Conditions
{
    public class FinishedUSA : IPresetPaletteCondition
    {
        public bool Earned()
        {
            if (GameManager.PlayerFinishedFloridaClosed && GameManager.PlayerFinishedNYC
                && GameManager.PlayerFinishedValdez)
            {
                return true;
            }
            return false;
        }
    }
}
