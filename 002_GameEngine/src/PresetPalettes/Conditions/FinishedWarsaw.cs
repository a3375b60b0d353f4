/*
 * Preset-palette condition met exactly when GameManager.PlayerFinishedWarsaw is true.
 */
namespace GameEngine.PresetPalettes.Conditions
{
    public class FinishedWarsaw : IPresetPaletteCondition
    {
        public bool Earned()
        {
            if (GameManager.PlayerFinishedWarsaw)
            {
                return true;
            }

            return false;
        }
    }
}
