/*
 * Defines a menu control contract. Each frame the host passes the previous and current keyboard
 * and gamepad states to HandleInput, so a control can tell a new press from a held key, then calls
 * Update and Draw at a given position with two colours; GetValue returns the control's value as an
 * untyped object.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Forms
{
    public delegate void InvokeLevelSelector();

    public interface IFormControl
    {
        string Label { get; set; }
        string Description { get; set; }
        bool Selected { get; set; }
        bool Enabled { get; set; }
        bool Busy { get; set; }
        void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime);
        void Update(GameTime gameTime);
        void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2);
        Object GetValue();
    }
}
