/*
 * A form control that shows one award: an earned or locked icon at four times its size, its label
 * to the right, and a selection frame over both when Selected is set. HandleInput and Update do
 * nothing, and GetValue returns null, so Draw holds all the behaviour. Draw expects the caller's
 * SpriteBatch to be open when it is called. It ends that batch and restarts it several times, and
 * it returns with a batch still open for the caller to End.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.XPath;

namespace GameEngine.Forms
{
    public class AwardmentDisplay : IFormControl
    {
        #region Public Members

        public Texture2D ImageLocked, ImageEarned, ImageSelected;

        public bool Earned = false;

        public SpriteFont font;
        
        private string _ID;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Label;
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private bool _Busy;
        public bool Busy
        {
            get { return _Busy; }
            set { _Busy = value; }
        }

        private bool _Selected;
        public bool Selected
        {
            get { return _Selected; }
            set { _Selected = value; }
        }

        private bool _Enabled;
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        #region Private

        private float inputTime = 0.0f;
        private float inputTimeTotal = 175.0f;
        private bool acceptingInput = false;

        #endregion Private

        #endregion Public Members

        #region Public Methods

        /// <summary>
        /// Selected always starts false; the other state comes from the arguments.
        /// </summary>
        public AwardmentDisplay(string id, string label, string description, bool earned, SpriteFont f, Texture2D imageLocked, Texture2D imageEarned, Texture2D imageSelected, bool enabled)
        {
            ID = id;
            Label = label;
            Description = description;
            ImageLocked = imageLocked;
            ImageEarned = imageEarned;
            ImageSelected = imageSelected;
            Earned = earned;
            font = f;
            Selected = false;
            Enabled = enabled;
        }

        public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        {

        }

        public void Update(GameTime gameTime)
        {

        }

        public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
        {
            // XNA throws if End is called without an active Begin, so the caller must have begun
            // the batch.
            spriteBatch.End();

            // Point filtering with clamped addressing keeps the small pixel-art icons sharp when
            // they are scaled by 4.
            SamplerState ss = new SamplerState();
            ss.Filter = TextureFilter.Point;
            ss.AddressU = TextureAddressMode.Clamp;
            ss.AddressV = TextureAddressMode.Clamp;

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, ss, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);

            if (Earned)
            {
                // The 8 px inset places the icon inside the selection frame, which is drawn at x,
                // y.
                spriteBatch.Draw(ImageEarned, new Rectangle(x + 8, y + 8, ImageEarned.Width * 4, ImageEarned.Height * 4), MapHandler.Hue);
            }
            else
            {
                spriteBatch.Draw(ImageLocked, new Rectangle(x + 8, y + 8, ImageLocked.Width * 4, ImageLocked.Height * 4), MapHandler.Hue);
            }

            spriteBatch.End();

            // The label is drawn in a batch without the colour-swap effect, so the text shows in
            // color1.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            // The label's x position comes from ImageEarned's width in both states. For example, a
            // 16 px icon puts the text at x + 76 (16 × 4 + 12).
            spriteBatch.DrawString(font, Label, new Vector2(x + 12 + (ImageEarned.Width * 4), y + 2), color1);

            spriteBatch.End();

            // This batch is left open on return, and the caller ends it.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, ss, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);

            if (Selected)
            {
                spriteBatch.Draw(ImageSelected, new Rectangle(x, y, ImageSelected.Width * 4, ImageSelected.Height * 4), MapHandler.Hue);
            }
        }

        public object GetValue()
        {
            return null;
        }

        #endregion Public Methods
    }
}
