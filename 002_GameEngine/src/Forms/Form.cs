/*
 * Runs a keyboard- and gamepad-driven menu that holds a list of controls, tracks which one is
 * selected, and draws them. Each frame the owner calls HandleInput, which moves the selection
 * after a 175 ms repeat delay and then passes input to the selected control, and Update, which
 * marks that control Selected while the form is Focused. The layout flags choose how moves step
 * through the list (a wrapping column, two columns, or a scrolling window starting at
 * ControlShowStart) and what Draw puts above the list. Draw expects the SpriteBatch to be begun
 * already; several layouts end and restart it, always leaving one begun for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Sounds;
using GameEngine.Dialogue;

namespace GameEngine.Forms
{
    public class Form
    {
        /// <summary>
        /// Controls in menu order, indexed by ControlIndex. HandleInput and every move index this
        /// list directly, so it must hold at least one control.
        /// </summary>
        public List<IFormControl> Controls = new List<IFormControl>();
        public int ControlIndex = 0;

        /// <summary>
        /// inputTime counts milliseconds since the last directional check. Once it reaches
        /// inputTimeTotal (175 ms), acceptingInput turns on and stays on until a move is made.
        /// </summary>
        private float inputTime = 0f;
        private float inputTimeTotal = 175f;
        private bool acceptingInput = false;

        public int X = 0;
        public int Y = 0;

        public int ControlSpaceY = 88;

        public bool Focused = false;

        /// <summary>
        /// The layout flags are tested in a fixed order (level, grid, beast, powerup for moves), so
        /// if more than one is set the first matching branch wins. With none set, the form is a
        /// vertical list that wraps at both ends.
        /// </summary>
        public bool IsLevelLayout = false;
        public bool IsGridLayout = false;
        public bool IsBeastLayout = false;
        public bool IsPowerupLayout = false;
        public bool IsControlsLayout = false;
        public bool IsUpgradeBuyScreenLayout = false;

        /// <summary>
        /// Scrolling window: only controls from ControlShowStart up to ControlShowStart +
        /// ControlsToShow (capped at Count) are drawn. Only the grid, beast and powerup moves
        /// change ControlShowStart.
        /// </summary>
        public int ControlsToShow = 20;
        public int ControlShowStart = 0;

        public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime, bool canBeClosed = true)
        {
            // Frame time is added in whole milliseconds.
            inputTime += gameTime.ElapsedGameTime.Milliseconds;
            if (!acceptingInput && inputTime >= inputTimeTotal)
            {
                acceptingInput = true;
            }

            if (acceptingInput)
            {
                // Only one direction is handled per check, in the order down, up, right, left,
                // back-dash. A stick deflection beyond 0.4 counts the same as the D-pad. These
                // tests use IsKeyDown without the previous state, so holding a direction repeats
                // the move every 175 ms.
                if (keyboard.IsKeyDown(GameManager.KEY_DOWN) || gamepadState.ThumbSticks.Left.Y < -0.4 || gamepadState.DPad.Down == ButtonState.Pressed)
                {
                    MoveDown();
                    acceptingInput = false;
                }
                else if (keyboard.IsKeyDown(GameManager.KEY_UP) || gamepadState.ThumbSticks.Left.Y > 0.4 || gamepadState.DPad.Up == ButtonState.Pressed)
                {
                    MoveUp();
                    acceptingInput = false;
                }
                else if ((IsLevelLayout || IsGridLayout) && (keyboard.IsKeyDown(GameManager.KEY_RIGHT) || gamepadState.ThumbSticks.Left.X > 0.4 || gamepadState.DPad.Right == ButtonState.Pressed))
                {
                    MoveRight();
                    acceptingInput = false;
                }
                else if ((IsLevelLayout || IsGridLayout) && (keyboard.IsKeyDown(GameManager.KEY_LEFT) || gamepadState.ThumbSticks.Left.X < -0.4 || gamepadState.DPad.Left == ButtonState.Pressed))
                {
                    MoveLeft();
                    acceptingInput = false;
                }
                else if (IsUpgradeBuyScreenLayout && canBeClosed && ((prevKeyboard.IsKeyUp(GameManager.KEY_BACKDASH) && keyboard.IsKeyDown(GameManager.KEY_BACKDASH)) || (prevGamepad.IsButtonUp(GameManager.GAMEPAD_BACKDASH) && gamepadState.IsButtonDown(GameManager.GAMEPAD_BACKDASH))))
                {
                    // Clears the player's back-dash cooldown and both back-dash flags, and both
                    // upgrade-screen flags, then plays the select sound.
                    GameManager.player.coolDownBackDashTime = 0;
                    GameManager.player.canAirBackDash = false;
                    GameManager.player.canBackDash = false;
                    GameManager.ShowingUpgradeBuyScreen = false;
                    GameManager.CanShowUpgradeBuyScreen = false;
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);

                    // The map name comparison ignores case. On any other map, a dialogue key is
                    // built from a number in [RandomDrYDialogueMin, RandomDrYDialogueMax), since
                    // Random.Next excludes the upper bound, and the save runs only after that
                    // dialogue ends. On JAPAN the game saves at once.
                    if (MapHandler.MapName.ToUpper() != "JAPAN")
                    {
                        string len = "dialoguetext:" + GameManager.random.Next(GameManager.RandomDrYDialogueMin, GameManager.RandomDrYDialogueMax);
                        DialogueHandler.ShowDialogue(len, new AfterDialogueDelegate(() => { GameManager.SaveGameState(); }));
                    }
                    else
                    {
                        GameManager.SaveGameState();
                    }
                }
                // The reset only runs while input is accepted. After a move, the full 175 ms wait
                // starts over. With no input the timer keeps restarting, but acceptingInput stays
                // true, so the next press acts at once.
                inputTime = 0f;
            }

            // Runs every frame, including during the repeat delay.
            Controls[ControlIndex].HandleInput(prevKeyboard, keyboard, prevGamepad, gamepadState, gameTime);
        }

        /// <summary>
        /// Returns true as soon as any control reports Busy, and false for an empty list.
        /// </summary>
        public bool IsBusy()
        {
            foreach (var control in Controls)
            {
                if (control.Busy)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares Label case-insensitively by upper-casing both sides and returns the first
        /// match, or null if none matches. A null label throws.
        /// </summary>
        public IFormControl FindControl(string label)
        {
            foreach (var control in Controls)
            {
                if (control.Label.ToUpper() == label.ToUpper())
                {
                    return control;
                }
            }

            return null;
        }

        /// <summary>
        /// Only the control at ControlIndex gets Selected, and only while Focused. Every other
        /// control is cleared each frame, so a Selected value set elsewhere is overwritten on the
        /// next Update.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            int i = 0;
            foreach (var control in Controls)
            {
                if (i == ControlIndex && Focused)
                    control.Selected = true;
                else
                    control.Selected = false;

                control.Update(gameTime);
                i++;
            }
        }

        /// <summary>
        /// Unlike FindControl, this compares Label case-sensitively and enables every control whose
        /// label matches, not just the first.
        /// </summary>
        public void EnableControl(string name)
        {
            foreach (var control in Controls)
            {
                if (control.Label == name)
                    control.Enabled = true;
            }
        }

        /// <summary>
        /// Resets only the selection; ControlShowStart and the input timer keep their values.
        /// </summary>
        public void Initialize()
        {
            ControlIndex = 0;
        }

        /// <summary>
        /// A busy selected control blocks vertical moves. After the step, a disabled target is
        /// skipped by calling MoveUp again, and each call plays the change sound.
        /// </summary>
        private void MoveUp()
        {
            if (Controls[ControlIndex].Busy)
                return;

            // The level layout is two columns, so up means two controls back; e.g. index 1 gives
            // -1, which wraps to Count - 1. At index 0 this branch is skipped and the following
            // checks run. For a form with only the level flag, that reaches the plain branch and
            // wraps to the last control.
            if (IsLevelLayout && ControlIndex > 0)
            {
                ControlIndex -= 2;

                if (ControlIndex < 0)
                {
                    ControlIndex = Controls.Count - 1;
                }
            }
            else if (IsGridLayout)
            {
                // Grid rows hold two cells. The view scrolls up a row when the new index falls
                // within the first visible row (at or below ControlShowStart + 1); e.g. ShowStart
                // 4, index 6 → 4, so ShowStart becomes 2. Going above the top clamps both values
                // to 0 instead of wrapping.
                ControlIndex -= 2;
                if (ControlIndex <= ControlShowStart || ControlIndex <= ControlShowStart + 1)
                {
                    ControlShowStart -= 2;
                    if(ControlShowStart < 0)
                        ControlShowStart = 0;
                }
                if (ControlIndex < 0)
                {
                    ControlShowStart = 0;
                    ControlIndex = 0;
                }
            }
            else if (IsBeastLayout)
            {
                // Single-column scrolling list. Landing on or above the top visible control
                // scrolls the view back one, never below 0. The top is a hard stop with no wrap.
                ControlIndex--;
                if (ControlIndex <= ControlShowStart)
                {
                    ControlShowStart--;
                    if (ControlShowStart < 0)
                        ControlShowStart = 0;
                }
                if (ControlIndex < 0)
                {
                    ControlShowStart = 0;
                    ControlIndex = 0;
                }
            }
            else if (IsPowerupLayout)
            {
                // Same rules as the beast layout.
                ControlIndex--;
                if (ControlIndex <= ControlShowStart)
                {
                    ControlShowStart--;
                    if (ControlShowStart < 0)
                        ControlShowStart = 0;
                }
                if (ControlIndex < 0)
                {
                    ControlShowStart = 0;
                    ControlIndex = 0;
                }
            }  
            else
            {
                // The plain list wraps from the first control to the last.
                ControlIndex--;

                if (ControlIndex < 0)
                {
                    ControlIndex = Controls.Count - 1;
                }
            }

            if (!Controls[ControlIndex].Enabled)
                MoveUp();

            SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0, 0);
        }

        /// <summary>
        /// Moves one cell at a time. In the grid, stepping left from the first visible cell first
        /// scrolls the view back a row; e.g. ShowStart 4, index 4 → ShowStart 2, index 3. Other
        /// layouts, the level layout included, wrap from the first control to the last.
        /// </summary>
        private void MoveLeft()
        {
            if (IsGridLayout)
            {
                if(ControlIndex == ControlShowStart)
                {
                    ControlShowStart -= 2;
                    if (ControlShowStart < 0)
                        ControlShowStart = 0;
                }
                ControlIndex--;
                if (ControlIndex < 0)
                {
                    ControlShowStart = 0;
                    ControlIndex = 0;
                }
            }
            else
            {
                ControlIndex--;

                if (ControlIndex < 0)
                    ControlIndex = Controls.Count - 1;
            }

            if (!Controls[ControlIndex].Enabled)
                MoveLeft();

            SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0, 0);
        }

        /// <summary>
        /// Mirrors MoveUp: a busy control blocks the move, and disabled targets are skipped by
        /// repeating it.
        /// </summary>
        private void MoveDown()
        {
            if (Controls[ControlIndex].Busy)
                return;

            if (IsLevelLayout)
            {
                // Down is two controls ahead, and running past the end wraps to 0; e.g. Count 5,
                // index 3 → 5 → 0.
                ControlIndex += 2;

                if (ControlIndex > Controls.Count - 1)
                    ControlIndex = 0;
            }
            else if (IsGridLayout)
            {
                // Example: ControlsToShow 20, ShowStart 0, Count 30. Index 18 → 20 equals
                // ShowStart + 20, so ShowStart becomes 2.
                ControlIndex += 2;

                // Grid scrolls down a row when the new index lands on the first cell past the
                // visible window (ControlShowStart + ControlsToShow) or on the last visible cell.
                // ControlShowStart is capped at Count - ControlsToShow, and at no less than 0 when
                // there are fewer controls than ControlsToShow.
                if (ControlIndex == ControlShowStart + ControlsToShow || ControlIndex == ControlShowStart + ControlsToShow - 1)
                {
                    ControlShowStart += 2;
                    if (ControlShowStart > Controls.Count-ControlsToShow)
                        ControlShowStart = Controls.Count - ControlsToShow;
                    if (ControlShowStart < 0)
                        ControlShowStart = 0;
                }
                // The index is clamped to the last cell, not wrapped; e.g. Count 7, index 5 → 7 →
                // 6.
                if (ControlIndex > Controls.Count - 1)
                {
                    ControlIndex = Controls.Count - 1;
                }
            }
            else if (IsBeastLayout)
            {
                // Scrolls only while more controls remain below the window; e.g. ControlsToShow 8,
                // ShowStart 0, Count 10: index 7 → 8 makes ShowStart 1. Past the end, the index
                // stays on the last control.
                ControlIndex ++;
                if (ControlIndex == ControlShowStart + ControlsToShow && ControlShowStart + ControlsToShow < Controls.Count)
                {
                    ControlShowStart++;
                    if (ControlShowStart > Controls.Count - ControlsToShow)
                        ControlShowStart = Controls.Count - ControlsToShow;
                }
                if (ControlIndex > Controls.Count - 1)
                {
                    ControlIndex = Controls.Count - 1;
                }
            }
            else if (IsPowerupLayout)
            {
                // Same rules as the beast layout.
                ControlIndex++;
                if (ControlIndex == ControlShowStart + ControlsToShow && ControlShowStart + ControlsToShow < Controls.Count)
                {
                    ControlShowStart++;
                    if (ControlShowStart > Controls.Count - ControlsToShow)
                        ControlShowStart = Controls.Count - ControlsToShow;
                }
                if (ControlIndex > Controls.Count - 1)
                {
                    ControlIndex = Controls.Count - 1;
                }
            }
            else
            {
                // The plain list wraps from the last control back to 0.
                ControlIndex ++;

                if (ControlIndex > Controls.Count - 1)
                    ControlIndex = 0;
            }

            if (!Controls[ControlIndex].Enabled)
                MoveDown();

            SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0, 0);
        }

        private void MoveRight()
        {
            // The scroll check uses the index before the step, so moving right from the last
            // visible cell or the first cell past the window advances the view a row. The index
            // then grows by one.
            if (IsGridLayout)
            {
                if (ControlIndex == ControlShowStart + ControlsToShow || ControlIndex == ControlShowStart + ControlsToShow - 1)
                {
                    ControlShowStart += 2;
                    if (ControlShowStart > Controls.Count - ControlsToShow)
                        ControlShowStart = Controls.Count - ControlsToShow;
                    if (ControlShowStart < 0)
                        ControlShowStart = 0;
                }
                ControlIndex ++;
                if (ControlIndex > Controls.Count - 1)
                {
                    // Going right past the last grid cell keeps the index on the last cell and
                    // leaves the view within its usual range, as the down branch does.
                    ControlShowStart = Math.Max(0, Math.Min(ControlShowStart, Controls.Count - ControlsToShow));
                    ControlIndex = Controls.Count - 1;
                }
            }
            else
            {
                // Other layouts, level included, step one ahead and wrap to 0.
                ControlIndex ++;
                if (ControlIndex > Controls.Count - 1)
                    ControlIndex = 0;
            }

            if (!Controls[ControlIndex].Enabled)
                MoveRight();

            SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0, 0);
        }

        /// <summary>
        /// Draws at the form's own X and Y.
        /// </summary>
        public void Draw(SpriteBatch spritebatch, Color color1, Color color2)
        {
            Draw(spritebatch, color1, color2, new Vector2(X, Y));
        }

        public void Draw(SpriteBatch spritebatch, Color color1, Color color2, Vector2 position)
        {
            // Point filtering with clamped addressing is applied whenever the batch is restarted
            // for the 4x-scaled textures. Text is drawn between restarts with the default batch
            // settings.
            SamplerState wrapState = new SamplerState();
            wrapState.Filter = TextureFilter.Point;
            wrapState.AddressU = TextureAddressMode.Clamp;
            wrapState.AddressV = TextureAddressMode.Clamp;

            int x = (int)position.X;
            int y = (int)position.Y;

            // i counts the controls drawn so far, starting at 1, and drives the column layout. It
            // is independent of the list index j.
            int i = 1;

            if (IsGridLayout)
            {
                // Grid header: a panel at 4x its texture size, showing the selected control's
                // label (newlines turned into spaces) and its description. The batch is ended and
                // begun again around the text, then restarted with point sampling for the
                // scrollbar and list.
                spritebatch.Draw(GameManager.AwardmentDetail, new Rectangle((int)x, (int)y, GameManager.AwardmentDetail.Width * 4, GameManager.AwardmentDetail.Height * 4), MapHandler.Hue);

                spritebatch.End();
                spritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

                spritebatch.DrawString(GameManager.font, Controls[ControlIndex].Label.Replace("\n", " "), new Vector2(x + 12, y + 8), color1);
                spritebatch.DrawString(GameManager.font, Controls[ControlIndex].Description, new Vector2(x + 12, y + 40), color2);

                spritebatch.End();
                spritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, wrapState, DepthStencilState.Default, RasterizerState.CullNone);

                y += GameManager.AwardmentDetail.Height * 4 + 4;
                spritebatch.Draw(GameManager.Scrollbar, new Rectangle((int)x+550, (int)y, GameManager.Scrollbar.Width * 4, GameManager.Scrollbar.Height * 4), MapHandler.Hue);
                // Scroll position is measured in two-cell rows. The notch sits at the fraction
                // showStart / maxShowStart of the bar height; e.g. Count 30, ControlsToShow 20
                // gives maxShowStart 5, and ShowStart 4 gives row 2, 40% down. At the last
                // position the notch is pinned so its bottom meets the bar's bottom, which also
                // covers maxShowStart 0.
                int maxShowStart = (int)((Controls.Count - ControlsToShow) / 2.0);
                int showStart = (int)(ControlShowStart / 2.0);
                int yNotch = y + (int)((showStart / (double)maxShowStart) * (GameManager.Scrollbar.Height * 4));
                if (showStart == maxShowStart)
                    yNotch = y + (GameManager.Scrollbar.Height * 4) - GameManager.ScrollbarNotch.Height*4;
                // The list starts 28 px below the top of the scrollbar.
                y += 28;
                spritebatch.Draw(GameManager.ScrollbarNotch, new Rectangle((int)x + 550, (int)yNotch, GameManager.ScrollbarNotch.Width * 4, GameManager.ScrollbarNotch.Height * 4), MapHandler.Hue);
            }
            else if (IsBeastLayout)
            {
                spritebatch.Draw(GameManager.AwardmentDetail, new Rectangle((int)x, (int)y, GameManager.AwardmentDetail.Width * 4, GameManager.AwardmentDetail.Height * 4), MapHandler.Hue);
                // The explicit cast requires the selected control to be a BeastDisplay and throws
                // otherwise. The label and text positions use the locked image size for both
                // states.
                BeastDisplay beast = (BeastDisplay)Controls[ControlIndex];
                if(beast.Earned)
                {
                    spritebatch.Draw(beast.ImageEarned, new Rectangle(x + 12, y + 12, beast.ImageEarned.Width * 4, beast.ImageEarned.Height * 4), MapHandler.Hue);
                }
                else
                {
                    spritebatch.Draw(beast.ImageLocked, new Rectangle(x + 12, y + 12, beast.ImageLocked.Width * 4, beast.ImageLocked.Height * 4), MapHandler.Hue);
                }
                spritebatch.End();
                spritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                spritebatch.DrawString(GameManager.font, Controls[ControlIndex].Label.Replace("\n", " "), new Vector2(x + beast.ImageLocked.Width * 4 + 16, y + beast.ImageLocked.Height * 4 -40), color1);
                if(beast.Earned)
                {
                    spritebatch.DrawString(GameManager.font, Controls[ControlIndex].Description, new Vector2(x + 16, y + beast.ImageLocked.Height * 4 + 12), color2);
                }
                else
                {
                    spritebatch.DrawString(GameManager.font, "?????", new Vector2(x + 16, y + beast.ImageLocked.Height * 4 + 12), color2);
                }
                spritebatch.End();
                spritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, wrapState, DepthStencilState.Default, RasterizerState.CullNone);

                y += GameManager.AwardmentDetail.Height * 4 + 4;
                spritebatch.Draw(GameManager.Scrollbar, new Rectangle((int)x + 550, (int)y, GameManager.Scrollbar.Width * 4, GameManager.Scrollbar.Height * 4), MapHandler.Hue);
                // Here the scroll unit is one control, so the notch fraction is ControlShowStart /
                // (Count - ControlsToShow).
                int maxShowStart = (int)(Controls.Count - ControlsToShow);
                int showStart = (int)(ControlShowStart);
                int yNotch = y + (int)((showStart / (double)maxShowStart) * (GameManager.Scrollbar.Height * 4));
                if (showStart == maxShowStart)
                    yNotch = y + (GameManager.Scrollbar.Height * 4) - GameManager.ScrollbarNotch.Height * 4;
                y += 28;
                spritebatch.Draw(GameManager.ScrollbarNotch, new Rectangle((int)x + 550, (int)yNotch, GameManager.ScrollbarNotch.Width * 4, GameManager.ScrollbarNotch.Height * 4), MapHandler.Hue);

            }
            else if (IsPowerupLayout)
            {
                spritebatch.Draw(GameManager.AwardmentDetail, new Rectangle((int)x, (int)y, GameManager.AwardmentDetail.Width * 4, GameManager.AwardmentDetail.Height * 4), MapHandler.Hue);
                // Panel text is drawn only when the selected control is a PowerupDistributor;
                // otherwise just the empty panel appears.
                if (Controls[ControlIndex] is PowerupDistributor)
                {
                    PowerupDistributor beast = (PowerupDistributor)Controls[ControlIndex];
                    spritebatch.End();
                    spritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                    if (beast.Earned)
                    {
                        spritebatch.DrawString(GameManager.font, Controls[ControlIndex].Description, new Vector2(x + 20, y + 12), color2);
                    }
                    else
                    {
                        spritebatch.DrawString(GameManager.font, "?????", new Vector2(x + 20, y + 12), color2);
                    }
                    
                    spritebatch.DrawString(GameManager.font, "BRING BITS TO DR. Y FOR\nMORE SLOTS", new Vector2(x + 32, y+565), color2);


                    // Passing half the measured string size as the origin centres the energy cell
                    // count and the LEFT label on x + 546.
                    spritebatch.DrawString(GameManager.fontBig, GameManager.player.EnergyCellCount.ToString(), new Vector2(x + 546, y + 340), color1, 0.0f, GameManager.fontBig.MeasureString(GameManager.player.EnergyCellCount.ToString()) / 2.0f, 1.0f, SpriteEffects.None, 0);
                    spritebatch.DrawString(GameManager.font, "LEFT", new Vector2(x + 546, y + 378), color2, 0.0f, GameManager.font.MeasureString("LEFT") / 2.0f, 1.0f, SpriteEffects.None, 0);

                    spritebatch.End();
                    // The batch is left begun with ColorSwapEffect, so the list drawn below uses
                    // it too.
                    spritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, wrapState, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
                    spritebatch.Draw(GameManager.EnergyCellIcon, new Rectangle(x + 505, y + 232, GameManager.EnergyCellIcon.Width * 4, GameManager.EnergyCellIcon.Height * 4), MapHandler.Hue);
                }
            }
            else if (IsUpgradeBuyScreenLayout)
            {
                // Nothing is drawn above the list unless the selected control is an
                // UpgradePurchase. These labels use fixed screen coordinates, not x and y.
                if (Controls[ControlIndex] is UpgradePurchase)
                {
                    UpgradePurchase beast = (UpgradePurchase)Controls[ControlIndex];
                    spritebatch.End();
                    spritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                    if (beast.Earned)
                    {
                        spritebatch.DrawString(GameManager.font, beast.Description, new Vector2(x + 20, y + 12), color2);
                    }
                    else
                    {
                        spritebatch.DrawString(GameManager.font, "?????", new Vector2(x + 20, y + 12), color2);
                    }

                    spritebatch.DrawString(GameManager.font, "ABILITY LEVELS          COST", new Vector2(435, 282), new Color(GameManager.CurrentColor3));

                    spritebatch.DrawString(GameManager.font, "BITS:", new Vector2(275, 180), new Color(GameManager.CurrentColor4));
                    // An origin equal to the text width right-aligns the bits count at x = 375.
                    spritebatch.DrawString(GameManager.font, GameManager.player.DisplayScrap.ToString(), new Vector2(375, 210), new Color(GameManager.CurrentColor4), 0.0f, new Vector2(GameManager.font.MeasureString(GameManager.player.DisplayScrap.ToString()).X, 0), 1.0f, SpriteEffects.None, 0);
                    
                    spritebatch.End();
                    spritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, wrapState, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
                }
            }
            else if (IsControlsLayout)
            {
                spritebatch.End();
                spritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                // The header is placed from the X and Y fields rather than the position argument.
                // The two 640 px bars are drawn just above the list.
                spritebatch.DrawString(GameManager.font, "  ACTION     KEY     BUTTON", new Vector2(X - 6, Y - 40), new Color(GameManager.CurrentColor3));
                spritebatch.End();
                spritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, wrapState, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
                spritebatch.Draw(GameManager.Pixel2, new Rectangle((int)x + 30, (int)y - 12, 640, 4), Color.White);
                spritebatch.Draw(GameManager.Pixel3, new Rectangle((int)x + 30, (int)y - 8, 640, 4), Color.White);
            }
            
            // endAt caps the window at Count, so a list shorter than ControlsToShow draws all its
            // controls.
            int drawn = 0;
            int endAt = ControlShowStart + ControlsToShow;
            if (endAt > Controls.Count)
                endAt = Controls.Count;

            // Powerup lists start 12 px below the panel. Upgrade lists start 240 px below y.
            if (IsPowerupLayout)
            {
                y += GameManager.AwardmentDetail.Height*4+12;
            }
            else if (IsUpgradeBuyScreenLayout)
            {
                y += 240;
            }

            for (int j = ControlShowStart; j < endAt; j++)
            {
                Controls[j].Draw(spritebatch, x, y, color1, color2);
                // Level layout: two controls per row, 312 px apart. After every second control the
                // row moves 180 px down and x returns to X + 50. With ControlShowStart 0, i equal
                // to Count - 1 means the next control is the last, drawn alone at X + 230; e.g.
                // Count 5 places the fifth there. Rows after the first are based on the X field,
                // not on position.
                if (IsLevelLayout)
                {
                    if (i % 2 == 0)
                    {
                        y += 180;
                        x = X + 50;
                        if (i == Controls.Count - 1)
                            x = X + 230;
                    }
                    else
                    {
                        x += 312;
                    }
                    drawn++;
                    if (drawn > ControlsToShow)
                        return;
                }
                else if (IsGridLayout)
                {
                    // Grid: two cells per row, 268 px apart, with 60 px between rows. Each new row
                    // starts at the X field.
                    if (i % 2 == 0)
                    {
                        y += 60;
                        x = X;
                    }
                    else
                    {
                        x += 268;
                    }
                }
                else
                {
                    // Other layouts stack controls ControlSpaceY pixels apart (88 by default).
                    y += ControlSpaceY;
                }
                i++;
            }
        }
    }
}
