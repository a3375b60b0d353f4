/*
 * Menu entry for one preset four-colour palette. It can preview the colours, apply them on a fresh
 * jump press, and draw its label blinking while selected or as "???" when disabled. Applying
 * stores the colours in GameManager's greenColor fields and sets the palette at once.
 */
using GameEngine.PresetPalettes.Conditions;
using GameEngine.Sounds;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Forms
{
    public class PresetPalettePicker : IFormControl
    {
        private Color Color1;
        private Color Color2;
        private Color Color3;
        private Color Color4;
        /// <summary>
        /// Stored as given and not read anywhere in this class.
        /// </summary>
        public IPresetPaletteCondition Condition;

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

        private bool blinking = false;
        private int blinkTime = 0;
        private int blinkTimeTotal = 80;

        /// <summary>
        /// Enabled is set to true and then overwritten by the enabled argument.
        /// </summary>
        public PresetPalettePicker(string text, Color color1, Color color2, Color color3, Color color4, IPresetPaletteCondition condition, bool enabled)
        {
            Label = text;
            Enabled = true;
            Color1 = color1;
            Color2 = color2;
            Color3 = color3;
            Color4 = color4;
            Condition = condition;
            Enabled = enabled;
        }

        /// <summary>
        /// Passes the four colours, with a fixed 3000, to GameManager's pulse routine. Unlike
        /// HandleInput, it leaves the greenColor fields unchanged.
        /// </summary>
        public void PreviewPalette()
        {
            GameManager.PulseColorPalette(Color1.ToVector4(), Color2.ToVector4(), Color3.ToVector4(), Color4.ToVector4(), 3000);
        }

        public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        {
            // Fires once per fresh press of the jump binding on keyboard or gamepad. It plays the
            // select sound, then stores and applies the palette.
            if ((prevKeyboard.IsKeyUp(GameManager.KEY_JUMP) && keyboard.IsKeyDown(GameManager.KEY_JUMP)) || (prevGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP) && gamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP)))
            {
                SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                GameManager.greenColor1 = Color1.ToVector4();
                GameManager.greenColor2 = Color2.ToVector4();
                GameManager.greenColor3 = Color3.ToVector4();
                GameManager.greenColor4 = Color4.ToVector4();
                GameManager.SetColorPaletteImmediately(Color1.ToVector4(), Color2.ToVector4(), Color3.ToVector4(), Color4.ToVector4());
            }
        }

        public void Update(GameTime gameTime)
        {
            // Toggles every 80 ms, so a selected label flashes between color1 and color2.
            blinkTime += gameTime.ElapsedGameTime.Milliseconds;

            if (blinkTime >= blinkTimeTotal)
            {
                blinking = !blinking;
                blinkTime = 0;
            }
        }

        /// <summary>
        /// Ends the caller's batch and draws its text in a default batch. It returns with a
        /// point-sampled, immediate-mode batch using ColorSwapEffect begun.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
        {
            spriteBatch.End();
            spriteBatch.Begin();
            
            if (Enabled)
            {
                if (Selected)
                {
                    var color = color1;

                    if (blinking)
                    {
                        color = color2;
                    }
                    
                    spriteBatch.DrawString(GameManager.font, Label, new Vector2(x + 32, y), color);
                }
                else
                {
                    spriteBatch.DrawString(GameManager.font, Label, new Vector2(x + 32, y), color2);
                }
            }
            else
            {
                spriteBatch.DrawString(GameManager.font, "???", new Vector2(x + 32, y), color2);
            }

            spriteBatch.End();

            var sampleStateLinearClamp = new SamplerState()
            {
                Filter = TextureFilter.Point,
                AddressU = TextureAddressMode.Clamp,
                AddressV = TextureAddressMode.Clamp,
            };
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, sampleStateLinearClamp, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
        }

        public object GetValue()
        {
            return null;
        }
    }
}
