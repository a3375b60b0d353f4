/*
 * Unlocks a preset palette once GameManager reports that the player has finished India.
 */
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.PresetPalettes.Conditions
{
    public class FinishedIndia : IPresetPaletteCondition
    {
        public bool Earned()
        {
            // Reads the flag each time it is called, so the result follows GameManager.
            if (GameManager.PlayerFinishedIndia)
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// No parameter constructor
        /// </summary>
        public FinishedIndia()
        {
            
        }

    }
}
