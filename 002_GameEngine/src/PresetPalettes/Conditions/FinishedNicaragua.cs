/*
 * Makes the preset palette condition earned exactly when GameManager.PlayerFinishedNicaragua is
 * true, returning false otherwise.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.PresetPalettes.Conditions
{
    public class FinishedNicaragua : IPresetPaletteCondition
    {
        public bool Earned()
        {
            if (GameManager.PlayerFinishedNicaragua)
            {
                return true;
            }
            else
                return false;
        }
    }
}
