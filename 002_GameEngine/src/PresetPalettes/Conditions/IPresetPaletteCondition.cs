/*
 * Defines a single test of whether a preset palette has been earned.
 */
using GameEngine.PresetPalettes.Conditions;

namespace GameEngine.PresetPalettes.Conditions
{
    public interface IPresetPaletteCondition
    {
        bool Earned();
    }
}
