/*
 * Provides a form control that only shows text: input and update do nothing, and GetValue returns
 * null. Draw needs an active batch from the caller. It ends that batch, draws the label in color2
 * at 32 px right of x, and then begins a point-sampled Deferred batch with ColorSwapEffect, which
 * the caller is left to end.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using GameEngine.Sounds;

namespace GameEngine.Forms
{
    public class TextLabel : IFormControl
    {
        private bool isEnabled;
        private string labelText;
        private string descriptionText;
        private bool isSelected;
        private bool isBusy;

        // Properties
        public bool Enabled
        {
            get => isEnabled;
            set => isEnabled = value;
        }

        public string Label
        {
            get => labelText;
            set => labelText = value;
        }

        public string Description
        {
            get => descriptionText;
            set => descriptionText = value;
        }

        public bool Selected
        {
            get => isSelected;
            set => isSelected = value;
        }

        public bool Busy
        {
            get => isBusy;
            set => isBusy = value;
        }

        // Constructor
        public TextLabel(string text)
        {
            // Selected and Busy remain false and Description remains null unless set afterwards.
            Label = text;
            Enabled = true;
        }

        // Handle input
        public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        { }

        // Update
        public void Update(GameTime gameTime)
        { }

        // Draw
        public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
        {
            spriteBatch.End();
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            // Draw label
            spriteBatch.DrawString(GameManager.font, Label, new Vector2(x + 32, y), color2);

            spriteBatch.End();
            var ss = new SamplerState
            {
                Filter = TextureFilter.Point,
                AddressU = TextureAddressMode.Clamp,
                AddressV = TextureAddressMode.Clamp
            };
            // This reopens a batch with the same settings the caller expects, so it can keep
            // drawing sprites after this call.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, ss, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
        }

        // Get value
        public object GetValue()
        {
            return null;
        }
    }
}
