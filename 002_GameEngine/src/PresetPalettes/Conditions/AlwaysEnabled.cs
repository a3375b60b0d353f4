/*
 * A preset palette condition that is met unconditionally: Earned always returns true.
 */
namespace GameEngine.PresetPalettes.Conditions
{
    public class AlwaysEnabled : IPresetPaletteCondition
    {
        public bool Earned()
        {
            return true;
        }
    }
}
