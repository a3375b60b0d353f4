namespace GameEngine.PresetPalettes.Conditions
{
    /// <summary>
    /// Condition that is earned when the player has finished the Capetown submap.
    /// </summary>
    public class FinishedCapetown : IPresetPaletteCondition
    {
        public bool Earned()
        {
            // This just mirrors the global flag, so it becomes true as soon as that flag is set.
            if (GameManager.PlayerFinishedCapetown)
            {
                return true;
            }
            else return false;
        }
    }
}
