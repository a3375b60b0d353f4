/*
 * Unlocks a preset palette once GameManager reports that the player has finished Chernobyl.
 */
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.PresetPalettes.Conditions
{
    public class FinishedChernobyl : IPresetPaletteCondition
    {
        public bool Earned()
        {
            // Returns the current value of the flag, checked again on every call.
            if (GameManager.PlayerFinishedChernobyl)
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// No parameter constructor
        /// </summary>
        public FinishedChernobyl()
        {
            
        }

    }
}
