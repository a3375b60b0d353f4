/*
 * Manages unlockable preset palettes and the panel that announces each unlock. Init must run
 * first: it loads the panel texture that every other method uses, and it matches each picker's
 * Enabled flag in the pause-menu palette form to the saved unlock list. A palette is unlocked
 * either by calling UnlockPalette or by Update's periodic check of each picker's condition. Both
 * paths enable the picker, preview it, record it and start the panel. Update then steps the panel
 * from empty through OPENING, SHOWING and CLOSING back to empty, and Draw renders it whenever
 * State is not empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Forms;
using System.Xml.XPath;

namespace GameEngine.PresetPalettes
{
    public static class PresetPaletteHandler
    {
        #region Members

        /// <summary>
        /// Init clears this before adding its two named entries, so calling Init again does not hit
        /// duplicate-key errors from Add.
        /// </summary>
        private static Dictionary<string, Conditions.IPresetPaletteCondition> Conditions = new Dictionary<string, Conditions.IPresetPaletteCondition>();
        /// <summary>
        /// Throttles the condition scan in Update to once every 1500 ms.
        /// </summary>
        private static int CheckTime = 0;
        private static int CheckTimeTotal = 1500;
        private static Texture2D awardPanel;
        private static int PanelY = 0;
        private static int animateTime = 0;
        /// <summary>
        /// The panel moves 20 px once every 25 ms in both the OPENING and CLOSING states.
        /// </summary>
        private static int animateTimeTotal = 25;
        private static int showTime = 0;
        private static int showTimeTotal = 3000;
        private static string State = string.Empty;
        private static string achievementName = string.Empty;
        private static string achievementDescription = string.Empty;

        #endregion Members

        #region Public Methods

        public static void Init()
        {
            awardPanel = GameManager.contentManager.Load<Texture2D>("AchievementPanel");
            Conditions.Clear();
            Conditions.Add("FinishedWashingtonDC", new Conditions.FinishedWashingtonDC());
            Conditions.Add("FinishedUSA", new Conditions.FinishedUSA());

            foreach (IFormControl control in GameManager.PauseMenuPresetPalettesForm.Controls)
            {
                PresetPalettePicker palette = control as PresetPalettePicker;
                
                // Names are compared in upper case, so any casing of CLASSIC is skipped and keeps
                // whatever Enabled state it already has.
                if (palette != null && palette.Label.ToUpper() != "CLASSIC")
                {
                    if (GameManager.UnlockedPalettes.Contains(palette.Label))
                    {
                        palette.Enabled = true;
                    }
                    else
                    {
                        palette.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// The match ignores case and acts only on a picker that is still disabled, stopping at the
        /// first match. It does not look at State, so a call during an animation restarts the panel
        /// from the top. Unlike Update's path, it does not save game state.
        /// </summary>
        public static void UnlockPalette(string paletteName)
        {
            foreach (IFormControl control in GameManager.PauseMenuPresetPalettesForm.Controls)
            {
                PresetPalettePicker palette = control as PresetPalettePicker;

                if (palette != null && palette.Label.ToUpper() == paletteName.ToUpper())
                {
                    if(palette.Enabled == false) {
                        palette.Enabled = true;
                        palette.PreviewPalette();

                        achievementName = "NEW PALETTE UNLOCKED!";
                        achievementDescription = palette.Label;

                        State = "OPENING";
                        // The panel is drawn at four times its height, so starting at -4 × height
                        // places it fully above the screen.
                        PanelY = awardPanel.Height * -4;
                        animateTime = 0;
                        GameManager.UnlockedPalettes.Add(palette.Label);
                        break;
                    }
                }
            }
        }

        public static void Update(GameTime gameTime)
        {
            CheckTime += gameTime.ElapsedGameTime.Milliseconds;

            // The scan runs only while the world map is shown, the timer has elapsed and no panel
            // is animating. The break means at most one palette unlocks per scan.
            if (GameManager.ShowingWorldMap && CheckTime >= CheckTimeTotal && string.IsNullOrEmpty(State))
            {
                CheckTime = 0;
                foreach (IFormControl control in GameManager.PauseMenuPresetPalettesForm.Controls)
                {
                    PresetPalettePicker palette = control as PresetPalettePicker;
                    if (palette != null)
                    {
                        if (palette.Enabled == false && palette.Condition.Earned())
                        {
                            palette.Enabled = true;
                            palette.PreviewPalette();

                            achievementName = "NEW PALETTE UNLOCKED!";
                            achievementDescription = palette.Label;

                            State = "OPENING";
                            PanelY = awardPanel.Height * -4;
                            animateTime = 0;
                            GameManager.UnlockedPalettes.Add(palette.Label);
                            // The unlock is saved as soon as a condition is met.
                            GameManager.SaveGameState();
                            break;
                        }
                    }
                }
            }
            else if (State == "OPENING")
            {
                animateTime += gameTime.ElapsedGameTime.Milliseconds;

                if (animateTime >= animateTimeTotal)
                {
                    // For example, a panel 30 px tall starts at -120 and reaches 0 after six
                    // steps, which switches to SHOWING.
                    if (PanelY < 0) PanelY += 20;

                    if (PanelY == 0)
                    {
                        State = "SHOWING";
                        showTime = 0;
                    }

                    animateTime = 0;
                }
            }
            else if (State == "SHOWING")
            {
                showTime += gameTime.ElapsedGameTime.Milliseconds;

                // After 3000 ms on screen the panel starts sliding back up.
                if (showTime >= showTimeTotal)
                {
                    State = "CLOSING";
                    animateTime = 0;
                }
            }
            else if (State == "CLOSING")
            {
                animateTime += gameTime.ElapsedGameTime.Milliseconds;

                if (animateTime >= animateTimeTotal)
                {
                    // When the panel is back at -4 × height, State is cleared. That lets Update
                    // scan again and makes Draw skip the panel.
                    if (PanelY > awardPanel.Height * -4) PanelY -= 20;

                    if (PanelY == awardPanel.Height * -4)
                    {
                        State = string.Empty;
                        PanelY = awardPanel.Height * -4;

                        achievementName = string.Empty;

                        showTime = 0;
                    }

                    animateTime = 0;
                }
            }

        }

        public static void Draw(SpriteBatch spriteBatch)
        {
            if (!string.IsNullOrEmpty(State))
            {
                SamplerState ss = new SamplerState();
                ss.Filter = TextureFilter.Point;
                ss.AddressU = TextureAddressMode.Clamp;
                ss.AddressV = TextureAddressMode.Clamp;

                // Draw begins and ends its own batches, so the caller must not have a batch open.
                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, ss, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);

                // The whole texture is stretched four times in both directions, and PanelY moves
                // it vertically.
                spriteBatch.Draw(awardPanel,
                                    new Rectangle(0, PanelY, awardPanel.Width * 4, awardPanel.Height * 4),
                                    new Rectangle(0, 0, awardPanel.Width, awardPanel.Height),
                                    Color.White);

                spriteBatch.End();

                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

                // The text offsets of 45 and 80 are added to PanelY, so both lines slide with the
                // panel.
                spriteBatch.DrawString(GameManager.font,
                                            achievementName,
                                            new Vector2(100, PanelY + 45),
                                            new Color(GameManager.CurrentColor4));

                spriteBatch.DrawString(GameManager.font,
                                            achievementDescription,
                                            new Vector2(100, PanelY + 80),
                                            new Color(GameManager.CurrentColor4));

                spriteBatch.End();
            }
        }

        #endregion Public Methods
    }
}
