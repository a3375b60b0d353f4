/*
 * Menu checkbox that flips its checked state on a fresh press of the jump key or jump button, then
 * calls the delegate given to the constructor. Update keeps the full-screen box in step with the
 * game's actual setting. Draw picks one of four textures from the selected and checked flags. Draw
 * expects an open sprite batch and hands it back reopened with the colour-swap shader, so later
 * draws go through that shader.
 */
using GameEngine;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Forms
{
    public class Checkbox : IFormControl
    {
        public delegate void InvokeCheckbox();

        private bool IsChecked = false;
        private InvokeCheckbox InvokeMethod;

        public Checkbox(string text, bool isChecked, InvokeCheckbox invokeMethod)
        {
            Label = text;
            Enabled = true;
            IsChecked = isChecked;
            InvokeMethod = invokeMethod;
        }

        public bool Enabled
        {
            get;
            set;
        }

        public string Label
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public bool Selected
        {
            get;
            set;
        }
        
        public bool Busy
        {
            get;
            set;
        }

        public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        {
            // && binds tighter than ||, so either a keyboard press edge or a gamepad press edge
            // toggles the box; holding the key does not repeat, because the previous state must be
            // up.
            if (prevKeyboard.IsKeyUp(GameManager.KEY_JUMP) && keyboard.IsKeyDown(GameManager.KEY_JUMP) ||
                prevGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP) && gamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP))
            {
                IsChecked = !IsChecked;
                // Called on every toggle with no null check, so the constructor must receive a
                // non-null delegate.
                InvokeMethod();
            }
        }

        public void Update(GameTime gameTime)
        {
            // This overwrites IsChecked every frame, so for this label a value toggled by input
            // only lasts until the next Update.
            if (this.Label == "FULL SCREEN")
            {
                IsChecked = GameManager.IsFullscreen;
            }
        }

        public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
        {
            Texture2D checkboxDrawStyle = GameManager.CheckboxCheckedOff;

            if (Selected == true)
            {
                if (IsChecked == true)
                {
                    checkboxDrawStyle = GameManager.CheckboxCheckedOn;
                }
                else
                {
                    checkboxDrawStyle = GameManager.CheckboxUncheckedOn;
                }
            }
            else
            {
                if (IsChecked == true)
                {
                    checkboxDrawStyle = GameManager.CheckboxCheckedOff;
                }
                else
                {
                    checkboxDrawStyle = GameManager.CheckboxUncheckedOff;
                }
            }

            // The box is drawn at four times its texture size and 20 pixels below y; the label
            // starts 16 pixels to the right of the scaled box.
            spriteBatch.Draw(checkboxDrawStyle, new Rectangle(x, y + (2 * 10), checkboxDrawStyle.Width * 4, checkboxDrawStyle.Height * 4), Color.White);

            // end the sprite batch and start a new one for the text
            spriteBatch.End();
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            // draw the text
            spriteBatch.DrawString(GameManager.font, this.Label, new Vector2(x + (checkboxDrawStyle.Width * 4) + 16, y + (2 * 10)), color1);
            
            // end the sprite batch and start a new for the green screen shader
            spriteBatch.End();
            
            // Sampler for the reopened batch: point filtering keeps the scaled pixel art
            // unblurred, and clamping stops edge texels from wrapping.
            SamplerState samplerState = new SamplerState();
            samplerState.Filter = TextureFilter.Point;
            samplerState.AddressU = TextureAddressMode.Clamp;
            samplerState.AddressV = TextureAddressMode.Clamp;
            
            // shader begin
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, samplerState, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
        } // end of Draw

        /// <summary>
        /// Always returns null; the checkbox's state is not exposed through this method.
        /// </summary>
        public object GetValue()
        {
            return null;
        }
    }
}
