/*
 * Unlocks a preset palette once GameManager reports that the player has finished Volcano.
 */
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.PresetPalettes.Conditions
{
    public class FinishedVolcano : IPresetPaletteCondition
    {
        public bool Earned()
        {
            // The result mirrors GameManager.PlayerFinishedVolcano at the moment of the call.
            if (GameManager.PlayerFinishedVolcano)
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// No parameter constructor
        /// </summary>
        public FinishedVolcano()
        {
            
        }

    }
}
