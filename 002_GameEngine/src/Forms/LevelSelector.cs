/*
 * Menu entry for picking a level. Update advances two millisecond timers: one reopens input 175 ms
 * after the last accepting frame, and one blinks the selection frame every 250 ms while the entry
 * is selected. Once input is open, HandleInput plays the menu sound and runs the supplied delegate
 * when jump is pressed, then closes input again. Draw renders only the locked image for a disabled
 * entry; otherwise it draws the level image with the blinking selection frame behind it.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine;

namespace GameEngine.Forms
{
    public class LevelSelector : IFormControl
    {
        public Texture2D LevelImage;
        public Texture2D LockedImage;
        public Texture2D SelectedImage;
        /// <summary>
        /// Callback for choosing this entry; the constructor stores it and HandleInput calls it
        /// with no arguments.
        /// </summary>
        private InvokeLevelSelector InvokeSelectorMethod;

        private string _label;
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        private bool _busy;
        public bool Busy
        {
            get { return _busy; }
            set { _busy = value; }
        }

        private bool _enabled;
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Milliseconds since input was last reset. Input stays closed until this reaches
        /// inputTimeTotal, so a new selector ignores presses for its first 175 ms.
        /// </summary>
        float inputTime = 0;
        float inputTimeTotal = 175;
        bool acceptingInput = false;

        /// <summary>
        /// Blink timer for the selection frame. highlightOn flips each time 250 ms build up while
        /// Selected, and both values keep their state while deselected.
        /// </summary>
        int highlightTime = 0;
        int highlightTimeTotal = 250;
        bool highlightOn = true;

        public LevelSelector(string label, Texture2D levelImage, Texture2D lockedImage, Texture2D selectedImage, bool enabled, InvokeLevelSelector levelSelectorMethod)
        {
            Label = label;
            LevelImage = levelImage;
            LockedImage = lockedImage;
            SelectedImage = selectedImage;
            Selected = false;
            Enabled = enabled;
            InvokeSelectorMethod = levelSelectorMethod;
        }

        public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard,
            GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        {
            if (acceptingInput)
            {
                // The keyboard key is tested as held, but the gamepad button needs a fresh press
                // (down now, up last frame). For a held key, the 175 ms gate is what spaces out
                // repeated triggers.
                if (keyboard.IsKeyDown(GameManager.KEY_JUMP) || (gamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP) && prevGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP)))
                {
                    GameEngine.Enemies.EnemyHandler.EnemySounds["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    InvokeSelectorMethod();
                    acceptingInput = false;
                }
                // Reset on every accepting call, not only on a press. After a selection, Update
                // must count a full 175 ms before input opens again.
                inputTime = 0;
            }
        }

        public void Update(GameTime gameTime)
        {
            inputTime += gameTime.ElapsedGameTime.Milliseconds;

            if (acceptingInput == false && inputTime >= inputTimeTotal)
            {
                acceptingInput = true;
            }

            if (Selected)
            {
                highlightTime += gameTime.ElapsedGameTime.Milliseconds;
                if (highlightTime >= highlightTimeTotal)
                {
                    highlightTime = 0;
                    highlightOn = !highlightOn;
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
        {
            if (Enabled == false)
            {
                spriteBatch.Draw(LockedImage, new Rectangle(x, y, LockedImage.Width * GameManager.SpriteScale, LockedImage.Height * GameManager.SpriteScale), MapHandler.Hue);

                return;
            }

            // Drawn before the level image so the level image sits on top. The frame is shifted 4
            // scaled pixels left and 3 up so it surrounds the level image.
            if (Selected && highlightOn)
            {
                spriteBatch.Draw(SelectedImage, new Rectangle(x - GameManager.SpriteScale * 4, y - (GameManager.SpriteScale * 3), SelectedImage.Width * GameManager.SpriteScale, SelectedImage.Height * GameManager.SpriteScale), MapHandler.Hue);
            }

            spriteBatch.Draw(LevelImage, new Rectangle(x, y, LevelImage.Width * GameManager.SpriteScale, LevelImage.Height * GameManager.SpriteScale), MapHandler.Hue);
        }

        public object GetValue()
        {
            throw new NotImplementedException();
        }
    }
}
