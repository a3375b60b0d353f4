/*
 * Preset palette condition that holds exactly when GameManager.PlayerFinishedWashingtonDC is true,
 * re-read on every call to Earned.
 */
namespace GameEngine.PresetPalettes.Conditions
{
    public class FinishedWashingtonDC : IPresetPaletteCondition
    {

        public bool Earned()
        {
            if (GameManager.PlayerFinishedWashingtonDC)
            {
                return true;
            }
            else return false;
        }
    }
}
