/*
 * Adds two D-pad helpers for GamePadState: one is true only when all four directions are released,
 * the other when any direction is pressed.
 */
using GameEngine.Sounds;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine
{
    public static class Extensions
    {
        /// <summary>
        /// Menus check this on the previous frame, together with a pressed direction now, to detect
        /// a fresh D-pad press.
        /// </summary>
        public static bool DpadIsUp(this GamePadState gamepad)
        {
            return gamepad.DPad.Up == ButtonState.Released && gamepad.DPad.Down == ButtonState.Released && gamepad.DPad.Left == ButtonState.Released && gamepad.DPad.Right == ButtonState.Released;
        }

        public static bool DpadIsDown(this GamePadState gamepad)
        {
            return gamepad.DPad.Up == ButtonState.Pressed || gamepad.DPad.Down == ButtonState.Pressed || gamepad.DPad.Left == ButtonState.Pressed || gamepad.DPad.Right == ButtonState.Pressed;
        }
    }
}
