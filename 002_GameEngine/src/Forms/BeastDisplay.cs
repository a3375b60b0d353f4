/*
 * Draws one bestiary row: a beast's label, plus a highlight image when the row is selected. Update
 * sets the earned flag by looking up this control's ID in the enemy handler, and Draw uses that
 * flag to choose the label colour. Update therefore needs to run before Draw each frame for the
 * colour to be current.
 */
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies;
using Microsoft.Xna.Framework;

namespace GameEngine.Forms
{
    public class BeastDisplay : IFormControl
    {
        public string ID { get; set; }
        public string Label { get; set; }
        public string Description { get; set; }
        public Texture2D ImageLocked;
        public Texture2D ImageEarned;
        public Texture2D ImageSelected;
        public SpriteFont font;
        public bool Busy { get; set; }
        public bool Selected { get; set; }
        public bool Enabled { get; set; }
        public bool Earned = false;

        float inputTime = 0.0f;

        float inputTimeTotal = 175.0f;

        bool acceptingInput = false;

        public BeastDisplay(string id, string label, string description, bool earned, SpriteFont f, Texture2D imageLocked, Texture2D imageEarned, Texture2D imageSelected, bool enabled)
        {
            ID = id;
            Label = label;
            Description = description;
            ImageLocked = imageLocked;
            ImageEarned = imageEarned;
            ImageSelected = imageSelected;
            Earned = earned;
            this.font = f;
            Selected = false;
            Enabled = enabled;
        }

        public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        {
        }

        public void Update(GameTime gameTime)
        {
            // The ID doubles as the enemy identifier, so the entry counts as earned once an enemy
            // with that ID has spawned.
            Earned = EnemyHandler.HasSpawnedEnemy(ID);
        }

        public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
        {
            // Ends the caller's batch and restarts it, so the caller must already have begun the
            // sprite batch. The label is then drawn with plain alpha blending.
            spriteBatch.End();
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            // Earned labels are drawn in color1, and all others in color2.
            if (Earned)
                spriteBatch.DrawString(font, Label, new Vector2(x + 32, y), color1);
            else
                spriteBatch.DrawString(font, Label, new Vector2(x + 32, y), color2);

            
            spriteBatch.End();

            // Point filtering keeps the scaled-up image from blurring. The batch is left open with
            // the colour swap effect, so the caller has to end it.
            SamplerState samplerState = new SamplerState();

            samplerState.Filter = TextureFilter.Point;

            samplerState.AddressU = TextureAddressMode.Wrap;

            samplerState.AddressV = TextureAddressMode.Wrap;

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, samplerState, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);

            

            if (Selected)
            {
                // The highlight is drawn at four times its texture size, 4 pixels below the row's
                // top and at its left edge, while the label sits 32 pixels to the right; an 8 by 8
                // image becomes 32 by 32, filling exactly that gap.
                spriteBatch.Draw(ImageSelected, new Rectangle(x, y + 4, ImageSelected.Width * 4, ImageSelected.Height * 4), MapHandler.Hue);
            }
        }

        public object GetValue()
        {
            return null;
        }
    }
}
