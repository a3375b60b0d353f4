/*
 * Declares a parameterless callback that a menu entry runs, and the pages a pause menu can show.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Forms;
using GameEngine.Jukebox;
using GameEngine.WorldMap;
using GameEngine.Achievements;
using GameEngine.PresetPalettes.Conditions;

namespace GameEngine
{
    public delegate void InvokeMenuItem();

    public enum PauseMenuScreen
    {
        Powerups,
        Awardments,
        Beastiary,
        Controls,
        LevelSelect,
        Options,
        PresetPalettes
    }
}
