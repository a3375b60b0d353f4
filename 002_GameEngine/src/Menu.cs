using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using GameEngine.Sounds;

namespace GameEngine
{
    /// <summary>
    /// For making menu's with
    /// </summary>
    public class Menu
    {
        /// <summary>
        /// Title of the menu
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The items in the menu
        /// </summary>
        public Dictionary<string, MenuItem> MenuItems { get; set; }

        /// <summary>
        /// Images used in the menu
        /// </summary>
        public Dictionary<string, Texture2D> Images { get; set; }

        /// <summary>
        /// Position of the menu
        /// </summary>
        public Vector2 Position { get; set; }

        /// <summary>
        /// Background image for the menu
        /// </summary>
        public Texture2D BackgroundImage { get; set; }

        /// <summary>
        /// Marker image, next to the selected item
        /// </summary>
        public Texture2D MarkerImage { get; set; }


        /// <summary>
        /// Width of the menu background
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Height of the menu height
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Spacing between the menu-items
        /// </summary>
        public int ItemSpacing = 50;

        /// <summary>
        /// Index of the selected item
        /// </summary>
        public int selectedMenuIndex = 0;

        /// <summary>
        /// Rotation speed of selected item
        /// </summary>
        private float rotationSpeed = 1;

        /// <summary>
        /// Current rotation degrees
        /// </summary>
        private float currentRotation = 0f;

        /// <summary>
        /// Max rotation degrees
        /// </summary>
        private float maxRotation = 15;

        /// <summary>
        /// Scale speed (+ and -)
        /// </summary>
        private float scaleSpeed = .03f;

        /// <summary>
        /// Current scale of selected item
        /// </summary>
        private float currentScale = 1.25f;

        /// <summary>
        /// Min scale
        /// </summary>
        private float minScale = 1.25f;

        /// <summary>
        /// Max scale
        /// </summary>
        private float maxScale = 2f;

        /// <summary>
        /// Time used to delay input
        /// </summary>
        private float inputTime = 0;

        /// <summary>
        /// Total time to wait for input
        /// </summary>
        private float inputTimeTotal = 175;

        /// <summary>
        /// Flag for if input is accepted
        /// </summary>
        private bool acceptingInput = false;

        /// <summary>
        /// Indent menu items with this amount of pixels
        /// </summary>
        public int ItemIndent = 0;

        /// <summary>
        /// FOR DYNAMIC MENU ELEMENTS, NOT SCROLLING MENUS
        /// </summary>
        public bool Centered = false;

        /// <summary>
        /// Animated reveil will show the menu-items one for one
        /// </summary>
        public bool AnimatedReveil = false;

        /// <summary>
        /// Timer used for animated reveil
        /// </summary>
        private int animationTime = 0;

        /// <summary>
        /// Total time for each individual menu item to appear (animated)
        /// </summary>
        public int AnimationTimeTotal = 50;

        /// <summary>
        /// How much menu items to show
        /// </summary>
        public int MenuItemShowCount = 0;



        public bool Visible { get; set; }


        public PlayerIndex CreatedByPlayerIndex { get; set; }


        public bool Focused = true;
        private bool blinkOn = false;
        private int blinkTime = 0;
        /// <summary>
        /// Milliseconds between toggles of the blink state used by blinking items.
        /// </summary>
        private int blinkTimeTotal = 200;


        /// <summary>
        /// Constructor
        /// </summary>
        public Menu()
        {
            MenuItems = new Dictionary<string, MenuItem>();

            // Default size of the background rectangle, used only when a background image is set.
            Width = 620;
            Height = 620;
        }



        /// <summary>
        /// Get the name of the current seelcted menu item
        /// </summary>
        /// <returns></returns>
        public string GetSelectedMenuKey()
        {
            // Dictionary order decides which key counts as index N, so adding or removing items
            // shifts the selection; an index beyond the count gives an empty string.
            int index = 0;
            foreach (KeyValuePair<string, MenuItem> keyValue in MenuItems)
            {
                if (index == selectedMenuIndex)
                {
                    return keyValue.Key;
                }
                index++;
            }
            return String.Empty;
        }

        /// <summary>
        /// Initialize the menu
        /// </summary>
        public void Initialize()
        {
            selectedMenuIndex = 0;
        }

        /// <summary>
        /// Navigates menu UP
        /// </summary>
        private void MoveUp()
        {
            // Wraps from the first item to the last. If every item is disabled this recursion
            // never ends, so at least one item must stay enabled.
            selectedMenuIndex--;

            if (selectedMenuIndex < 0)
            {
                selectedMenuIndex = MenuItems.Count - 1;
            }

            // Check disabled
            if (!MenuItems[GetSelectedMenuKey()].Enabled)
            {
                // Skips a disabled item by moving again; the change sound plays only once an
                // enabled item is reached.
                MoveUp();
            }
            else            
                GameEngine.Sounds.SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0f, 0f);
        }

        /// <summary>
        /// Navigates menu DOWN
        /// </summary>
        private void MoveDown()
        {
            selectedMenuIndex++;
            // Wraps from the last item to the first; the same rule as moving up applies, so at
            // least one enabled item is needed.
            if (selectedMenuIndex > MenuItems.Count - 1) selectedMenuIndex = 0;

            // Check disabled
            if (!MenuItems[GetSelectedMenuKey()].Enabled)
            {
                MoveDown();
            }
            else
                GameEngine.Sounds.SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0f, 0f);
        }

        /// <summary>
        /// Invokes the method assigned to the menuItem
        /// </summary>
        public virtual void InvokeSelectedItem() 
        {
            // Select
            GameEngine.Sounds.SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0f, 0f);

            // An empty key from an out-of-range index would make this lookup throw, and a null
            // InvokeItem would throw on the call.
            var evt = MenuItems[GetSelectedMenuKey()].InvokeItem;
            evt();
        }

        /// <summary>
        /// Restart the animation
        /// </summary>
        public void ResetAnimation()
        {
            AnimatedReveil = true;
            animationTime = 0;
            MenuItemShowCount = 0;
        }

        /// <summary>
        /// Menu navigation
        /// </summary>
        /// <param name="keyboard"></param>
        public bool HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        {
            bool accepted = false;


            if (Focused)
            {
                // Delays menu-input for X milliseconds
                inputTime += gameTime.ElapsedGameTime.Milliseconds;
                if (!acceptingInput)
                {
                    if (inputTime >= inputTimeTotal)
                    {
                        acceptingInput = true;
                    }
                }

                // Only check input if delay is over
                if (acceptingInput)
                {
                    // A stick tilt beyond 0.4 counts as a press; down is checked before up and up
                    // before select, so only one action runs per poll.
                    if ((keyboard.IsKeyDown(GameManager.KEY_DOWN)) || 
                        (gamepadState.ThumbSticks.Left.Y < -0.4f) || 
                        (gamepadState.DPad.Down == ButtonState.Pressed))
                    {
                        MoveDown();
                        acceptingInput = false;
                        accepted = true;
                    }               
                    else if ((keyboard.IsKeyDown(GameManager.KEY_UP)) || 
                             (gamepadState.ThumbSticks.Left.Y > 0.4f) || 
                             (gamepadState.DPad.Up == ButtonState.Pressed))
                    {
                        MoveUp();
                        acceptingInput = false;
                        accepted = true;
                    }
                    else if ((keyboard.IsKeyDown(GameManager.KEY_JUMP)) || 
                             (gamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP)))
                    {
                        InvokeSelectedItem();
                        acceptingInput = false;
                        accepted = true;
                    }
                    // The timer also restarts when nothing was pressed, so the first press after
                    // idle is not delayed.
                    inputTime = 0;
                }
            }



            return accepted;
        }

        /// <summary>
        /// Update rotation/scale of selected menu item
        /// </summary>
        /// <param name="gameTime"></param>
        public void Update(GameTime gameTime)
        {            
            // The blink state flips every 200 milliseconds whether or not the menu has focus.
            blinkTime += gameTime.ElapsedGameTime.Milliseconds;
            if (blinkTime >= blinkTimeTotal)
            {
                blinkOn = !blinkOn;
                blinkTime = 0;
            }
            

            if (AnimatedReveil)
            {
                animationTime += gameTime.ElapsedGameTime.Milliseconds;
                if (animationTime >= AnimationTimeTotal)
                {
                    MenuItemShowCount++;
                    // One more item appears each AnimationTimeTotal milliseconds; e.g. four items
                    // at 50 ms are all shown after about 200 ms, and the count is capped at the
                    // item count.
                    if (MenuItemShowCount > MenuItems.Count) MenuItemShowCount = MenuItems.Count;
                    animationTime = 0;
                }
            }
            else {
                // Without the reveal animation every item is shown at once.
                MenuItemShowCount = MenuItems.Count;
            }
            
        }

        public void SetItemEnabled(string name, bool enabled)
        {
            foreach (KeyValuePair<string, MenuItem> mi in MenuItems)
            {
                // Names are matched without regard to case; only the first match is changed and an
                // unknown name is ignored.
                if (mi.Key.ToUpper() == name.ToUpper())
                {
                    mi.Value.Enabled = enabled;
                    return;
                }
            }
        }

        public void SetItemBlinking(string name, bool blinking)
        {
            foreach (KeyValuePair<string, MenuItem> mi in MenuItems)
            {
                if (mi.Key.ToUpper() == name.ToUpper())
                {
                    mi.Value.Blinking = blinking;
                    return;
                }
            }
        }

        /// <summary>
        /// Draw the menu
        /// </summary>
        /// <param name="spriteBatch"></param>
        /// <param name="font"></param>
        public virtual void Draw(ref SpriteBatch spriteBatch, ref SpriteFont font, Color fontColor, Color selectedFontColor, Color disabledFontColor)
        {
            if (Visible)
            {
                var uiSamplerState = new SamplerState();
                uiSamplerState.Filter = TextureFilter.Point;
                uiSamplerState.AddressU = TextureAddressMode.Clamp;
                uiSamplerState.AddressV = TextureAddressMode.Clamp;

                // Draw Background
                if (BackgroundImage != null)
                {
                    spriteBatch.Draw(BackgroundImage, new Rectangle((int)Position.X, (int)Position.Y, Width, Height), Color.White);
                }

                // Ends the caller's batch and restarts it with plain alpha blending for the text;
                // the caller must have begun a batch before calling Draw.
                spriteBatch.End();

                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);


                float ix = Position.X + Width / 2;
                float iy = Position.Y;


                // Draw Title
                if (!String.IsNullOrEmpty(Title))
                {
                    // The title is drawn at double scale, centred on the top middle of the menu.
                    spriteBatch.DrawString(font, Title, new Vector2(ix, iy), fontColor, 0,
                                                                                    font.MeasureString(Title) / 2, 
                                                                                    2,
                                                                                    SpriteEffects.None, 
                                                                                    0);
                    iy += ItemSpacing;
                }

                // The position still advances for hidden items, so revealed items appear in their
                // final places.
                int i = 0;
                foreach (KeyValuePair<string, MenuItem> menuItem in MenuItems)
                {
                    // Animated reveil
                    if (i < MenuItemShowCount)
                    {
                        float w = 0;
                        float x = 1;
                        Texture2D markerImage = null;
                        Color c = fontColor;

                        if (i == selectedMenuIndex)
                        {
                            c = selectedFontColor;
                            markerImage = MarkerImage;
                        }

                        if (!menuItem.Value.Enabled)
                        {
                            c = disabledFontColor;
                        }
                        // Blinking overrides both the selected and the disabled colour,
                        // alternating between the normal and selected colours.
                        if (menuItem.Value.Blinking)
                        {
                            c = fontColor;
                            if (!blinkOn)
                            {
                                c = selectedFontColor;
                            }
                        }

                        if (Centered)
                            spriteBatch.DrawString(font, menuItem.Key, new Vector2(ix, iy), c,
                                                                                    MathHelper.ToRadians(w),
                                                                                    font.MeasureString(menuItem.Key) / 2,
                                                                                    x,
                                                                                    SpriteEffects.None,
                                                                                    0);
                        else
                            spriteBatch.DrawString(font, menuItem.Key, new Vector2(ix, iy), c);

                        // Draw marker image
                        if (markerImage != null)
                        {
                            spriteBatch.End();

                            // The marker gets its own batch with point filtering and the colour
                            // swap effect, then the plain text batch is restored.
                            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, uiSamplerState, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);

                            if (Focused)
                            {
                                // The marker is drawn at four times its texture size, placed left
                                // of the item text and near its vertical middle.
                                var marker = new Vector2(ix - (float)MarkerImage.Width * 4 - 24, iy - (float)MarkerImage.Height * 4 / 2 + 10);
                                spriteBatch.Draw(markerImage, new Rectangle(
                                                                    (int)marker.X,
                                                                    (int)marker.Y,
                                                                    MarkerImage.Width * 4,
                                                                    MarkerImage.Height * 4)
                                                                    , Color.White);
                            }

                            spriteBatch.End();
                            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                        }
                    }
                    ix += ItemIndent;
                    iy += ItemSpacing;
                    i++;
                }
                spriteBatch.End();
                // Leaves a batch open with the same settings the caller is expected to end.
                spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, uiSamplerState, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
            }
        }
    }
}
