/*
 * Reports this condition as earned exactly when GameManager.PlayerFinishedTripoli is true.
 */
namespace GameEngine.PresetPalettes.Conditions
{
    public class FinishedTripoli : IPresetPaletteCondition
    {
        public bool Earned()
        {
            if (GameManager.PlayerFinishedTripoli)
                return true;
            else
                return false;
        }
    }
}
