/*
 * Provides a horizontal slider form control whose integer Value moves by Step within ScaleMin to
 * ScaleMax. HandleInput reads held left or right input and then locks itself. Update re-enables
 * input after 175 ms, so holding a direction repeats at that rate. Draw renders the label, the bar
 * and a notch placed in proportion to Value.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameEngine.Forms
{
    public class SlideBar : IFormControl
    {
        public string Label { get; set; }
        public string Description { get; set; }
        public bool Busy { get; set; }
        public bool Selected { get; set; }
        public bool Enabled { get; set; }

        public int ScaleMin = 0;
        public int ScaleMax = 100;
        public int Step = 1;

        public int Value = 0;
        private float inputTime = 0;
        private float inputTimeTotal = 175;
        /// <summary>
        /// Set by Update once inputTime reaches inputTimeTotal; cleared by HandleInput after each
        /// change.
        /// </summary>
        private bool acceptingInput = false;

        public SlideBar(string label, int min, int max, int step, int value, bool enabled)
        {
            ScaleMin = min;
            ScaleMax = max;
            Step = step;
            Value = value;
            Label = label;
            Selected = false;
            Enabled = enabled;
        }

        /// <summary>
        /// Reads held state, not edges, so any negative stick X or a held left counts; left wins
        /// when both directions are held.
        /// </summary>
        public void HandleInput(KeyboardState prevKeyboard,
                              KeyboardState keyboard,
                              GamePadState prevGamepad,
                              GamePadState gamepadState, GameTime gameTime)
        {
            if (acceptingInput)
            {
                if (keyboard.IsKeyDown(GameManager.KEY_LEFT) ||
                    gamepadState.ThumbSticks.Left.X < 0.0f ||
                    gamepadState.DPad.Left == ButtonState.Pressed)
                {
                    Value -= Step;
                    // Clamping keeps Value inside the range even when Step does not divide it; for
                    // example, from 90 with step 15 and max 100, right gives 100, not 105.
                    if (Value < ScaleMin) Value = ScaleMin;
                    acceptingInput = false;
                }
                else if (keyboard.IsKeyDown(GameManager.KEY_RIGHT) ||
                    gamepadState.ThumbSticks.Left.X > 0.0f ||
                    gamepadState.DPad.Right == ButtonState.Pressed)
                {
                    Value += Step;
                    if (Value > ScaleMax) Value = ScaleMax;
                    acceptingInput = false;
                }
                // This reset runs on every call while input is accepted, so the 175 ms wait starts
                // only after an actual change.
                inputTime = 0;
            }
        }

        /// <summary>
        /// Must run every frame; without it the control stays locked after its first change.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            inputTime += gameTime.ElapsedGameTime.Milliseconds;
            if (!acceptingInput && inputTime >= inputTimeTotal)
            {
                acceptingInput = true;
            }
        }

        public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
        {
            SamplerState ss = new SamplerState();
            ss.Filter = TextureFilter.Point;
            ss.AddressU = TextureAddressMode.Clamp;
            ss.AddressV = TextureAddressMode.Clamp;

            // The label is drawn in a plain batch, and then the batch is reopened with point
            // sampling and ColorSwapEffect, which stays open for the caller.
            spriteBatch.End();
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.DrawString(GameManager.font, Label, new Vector2(x, y), color1);
            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.Immediate,
                                BlendState.AlphaBlend,
                                ss,
                                DepthStencilState.Default,
                                RasterizerState.CullNone,
                                GameManager.ColorSwapEffect);

            y += 48;
            spriteBatch.Draw(GameManager.SlideBar, new Rectangle(x, y, GameManager.SlideBar.Width * 4, GameManager.SlideBar.Height * 4), MapHandler.Hue);

            // Computes the notch offset as (Value / ScaleMax times bar width, minus notch width)
            // times 4; with a width of 50, a notch of 4 and a Value of 50 out of 100, that gives
            // (25 - 4) * 4 = 84.
            int value = (int)((((float)Value / (float)ScaleMax) * (float)GameManager.SlideBar.Width - (float)GameManager.SlideBarNotch.Width) * 4);
            // For small values the subtraction goes negative, so for example Value 0 gives -16,
            // which is pinned to the bar's start.
            if (value < 0)
                value = 0;

            if (Selected)
            {
                // The selected notch is drawn 8 px further left and 8 px higher than the plain
                // one.
                spriteBatch.Draw(GameManager.SlideBarNotchOn, new Rectangle(x + value - 8, y - 8 - 16, GameManager.SlideBarNotchOn.Width * 4, GameManager.SlideBarNotchOn.Height * 4), MapHandler.Hue);
            }
            else
            {
                spriteBatch.Draw(GameManager.SlideBarNotch, new Rectangle(x + value, y - 16, GameManager.SlideBarNotch.Width * 4, GameManager.SlideBarNotch.Height * 4), MapHandler.Hue);
            }
        }

        /// <summary>
        /// Returns Value boxed as an int.
        /// </summary>
        public object GetValue()
        {
            return Value;
        }
    }
}
