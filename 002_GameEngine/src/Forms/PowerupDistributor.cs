/*
 * Runs one menu row that moves energy cells between the player's shared pool
 * (GameManager.player.EnergyCellCount) and a single powerup, then applies the new level to the
 * player's stats. HandleInput reacts to a fresh left or right press by moving one cell and calling
 * SetLevels. SetLevels branches on the upper-cased ID and writes damage, energy costs, hit points,
 * jetpack refill timing or dash costs, records the level in a GameManager field, and may show a
 * story message. Update drives a blink timer for the AGILITY label. Draw renders the label,
 * marker, arrows and one icon per cell, restarting the caller's sprite batch twice.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using GameEngine.Sounds;

namespace GameEngine.Forms
{
    public class PowerupDistributor : IFormControl
    {
        /// <summary>
        /// ID is matched case-insensitively in SetLevels, GetDamage and GetEnergyCost, so
        /// "damageBoost" and "DAMAGEBOOST" select the same tables.
        /// </summary>
        private string powerupId;
        private string labelText;
        private string descriptionText;
        private bool isSelected;
        private bool isEnabled;
        private bool isBusy;

        // Properties
        public string ID
        {
            get => powerupId;
            set => powerupId = value;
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

        public bool Enabled
        {
            get => isEnabled;
            set => isEnabled = value;
        }

        public bool Busy
        {
            get => isBusy;
            set => isBusy = value;
        }

        // Other properties
        public Texture2D ImageDescription;
        /// <summary>
        /// When false, Draw shows "???" in place of the label and draws no arrows.
        /// </summary>
        public bool Earned = false;

        private float inputTime = 0;
        private float inputTimeTotal = 175;
        private bool acceptingInput = false;

        /// <summary>
        /// HandleInput keeps AllocatedCells within 0..TotalCells, and Draw draws TotalCells icons.
        /// The constructor accepts any pair without checking, so the starting values must already
        /// be in range.
        /// </summary>
        public int TotalCells = 1;
        public int AllocatedCells = 0;

        // For blinking letters
        private bool blinking = false;
        private bool blinkOn = false;
        private int blinkTime = 0;
        private int blinkTimeTotal = 200;

        // Constructor
        public PowerupDistributor(string id, string label, string description, int allocatedCells, int totalCells, Texture2D imageDescription, bool enabled, bool earned)
        {
            // Selected always starts false. SetLevels is not called here, so player stats only
            // change when a level is later adjusted through input or an outside call.
            Earned = earned;
            ID = id;
            Label = label;
            Description = description;
            ImageDescription = imageDescription;
            Selected = false;
            Enabled = enabled;
            TotalCells = totalCells;
            AllocatedCells = allocatedCells;
        }

        // Handle Input
        public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        {
            // Each trigger fires only on a transition: the key goes down this frame, the stick
            // crosses from above -0.8 to below it, or D-pad left is pressed after a frame with the
            // whole D-pad released. Holding the input does not repeat. Because of the else-if,
            // left wins if both directions trigger in the same frame.
            if (prevKeyboard.IsKeyUp(GameManager.KEY_LEFT) && keyboard.IsKeyDown(GameManager.KEY_LEFT) ||
                prevGamepad.ThumbSticks.Left.X > -0.8f && gamepadState.ThumbSticks.Left.X < -0.8f ||
                prevGamepad.DpadIsUp() && gamepadState.DPad.Left == ButtonState.Pressed)
            {
                // Removing a cell returns it to the pool. At zero cells nothing changes, and the
                // beep tells the player the move was refused.
                if (AllocatedCells > 0)
                {
                    AllocatedCells--;
                    GameManager.player.EnergyCellCount++;
                    // TotalEnergyUnits is copied from the pool after every move so the two stay
                    // equal.
                    GameManager.TotalEnergyUnits = GameManager.player.EnergyCellCount;
                    // A direction of -1 makes SetLevels pick the "disabled" messages for the
                    // threshold just crossed downward.
                    SetLevels(true, -1);
                    SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0f, 0f);
                }
                else
                {
                    SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0f, 0f);
                }
            }
            else if (prevKeyboard.IsKeyUp(GameManager.KEY_RIGHT) && keyboard.IsKeyDown(GameManager.KEY_RIGHT) ||
                prevGamepad.ThumbSticks.Left.X < 0.8f && gamepadState.ThumbSticks.Left.X > 0.8f ||
                prevGamepad.DpadIsUp() && gamepadState.DPad.Right == ButtonState.Pressed)
            {
                // Adding a cell needs a free cell in the pool and room in this powerup. For
                // example, with TotalCells 6 and AllocatedCells 6 it beeps even if the pool has
                // cells.
                if (GameManager.player.EnergyCellCount > 0 && AllocatedCells < TotalCells)
                {
                    AllocatedCells++;
                    GameManager.player.EnergyCellCount--;
                    GameManager.TotalEnergyUnits = GameManager.player.EnergyCellCount;
                    SetLevels(true, 1);
                    SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0f, 0f);
                }
                else
                {
                    SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0f, 0f);
                }
            }
        }

        // Set level
        public void SetLevels(bool showMessages, int direction)
        {
            // An ID not listed here changes nothing. Messages depend on the level just reached and
            // the sign of direction. For example, ARCDMGBOOST rising from 2 to 3 shows the
            // detonate message, and falling from 3 to 2 shows its disabled message. Pass
            // showMessages false to apply stats silently, for example when restoring saved levels.
            switch (ID.ToUpper())
            {
                case "DAMAGEBOOST":
                    // Both values come from the per-cell tables. For example, 3 cells give damage
                    // 4 and shot cost 10.
                    GameManager.player.DamagePoints = GetDamage(ID, AllocatedCells);
                    GameManager.player.EnergyCostShoot = GetEnergyCost(ID, AllocatedCells);
                    GameManager.PowerupAllocatedLevel_DamageBoost = AllocatedCells;
                    break;

                case "ARCDMGBOOST":

                    // Even at 0 cells the arc shot has damage 2 and cost 1, because the tables
                    // have nonzero entries for 0.
                    GameManager.player.BombDamagePoints = GetDamage(ID, AllocatedCells);
                    GameManager.player.EnergyCostArcShot = GetEnergyCost(ID, AllocatedCells);
                    GameManager.PowerupAllocatedLevel_ArcDamageBoost = AllocatedCells;

                    if (showMessages)
                    {
                        // A message appears only when the level crosses the 2/3 boundary, and the
                        // direction decides whether it says enabled or disabled.
                        if (AllocatedCells == 2)
                        {
                            if (direction < 0)
                            {
                                GameManager.TriggerStoryText("storyImage_dry", "SHOOT ARCSHOT TO DETONATE DISABLED", 100, "top", Buttons.RightTrigger);
                            }
                        }
                        else if (AllocatedCells == 3)
                        {
                            if (direction > 0)
                            {
                                GameManager.TriggerStoryText("storyImage_dry", "SHOOT ARCSHOT TO DETONATE", 100, "top", Buttons.RightTrigger);
                            }
                        }
                    }

                    break;

                case "POWERARMOR":
                    GameManager.PowerupAllocatedLevel_PowerArmor = AllocatedCells;
                    // Max hit points are recomputed from the base each time, not added on. Level 2
                    // gives MaxHitPointsBase + 2 * HitPointsPerLevel, and removing a cell lowers
                    // the maximum again. Current hit points are not touched here.
                    GameManager.player.MaxHitPoints = GameManager.player.MaxHitPointsBase + (GameManager.PowerupAllocatedLevel_PowerArmor * GameManager.HitPointsPerLevel);
                    break;

                case "PROTECTIVECASE":
                    // Only the level is recorded. No player stat is set in this branch.
                    GameManager.PowerupAllocatedLevel_ProtectiveCase = AllocatedCells;
                    break;

                case "BACKLIGHT":

                    GameManager.PowerupAllocatedLevel_Backlight = AllocatedCells;

                    // The detector message is tied to the 2/3 boundary and the tracker message to
                    // the 5/6 boundary. Each is shown only when crossed in the matching direction.
                    if (showMessages)
                    {
                        if (AllocatedCells == 2)
                        {
                            if (direction < 0)
                            {
                                GameManager.TriggerStoryText("storyImage_dry", "BATTERY DETECTOR DISABLED", 100, "top", Buttons.RightTrigger);
                            }
                        }
                        else if (AllocatedCells == 3)
                        {
                            if (direction > 0)
                            {
                                GameManager.TriggerStoryText("storyImage_dry", "BATTERY DETECTOR ENABLED", 100, "top", Buttons.RightTrigger);
                            }
                        }
                        else if (AllocatedCells == 5)
                        {
                            if (direction < 0)
                            {
                                GameManager.TriggerStoryText("storyImage_dry", "BATTERY TRACKER DISABLED", 100, "top", Buttons.RightTrigger);
                            }
                        }
                        else if (AllocatedCells == 6)
                        {
                            if (direction > 0)
                            {
                                GameManager.TriggerStoryText("storyImage_dry", "BATTERY TRACKER ENABLED", 100, "top", Buttons.RightTrigger);
                            }
                        }
                    }

                    break;

                case "ENERGYREGEN":

                    // More cells shorten the jetpack refill delay and raise the refill step. For
                    // example, 2 cells give a delay of 1000 and a step of 2, while 6 cells give 50
                    // and 5. A count outside 0..6 leaves both stats as they were but still records
                    // the level.
                    switch (AllocatedCells)
                    {
                        case 0:
                            GameManager.player.JetpackRefillDelayTimeTotal = 4000;
                            GameManager.player.jetpackFuelStepUp = 1;
                            break;
                        case 1:
                            GameManager.player.JetpackRefillDelayTimeTotal = 3000;
                            GameManager.player.jetpackFuelStepUp = 1;
                            break;
                        case 2:
                            GameManager.player.JetpackRefillDelayTimeTotal = 1000;
                            GameManager.player.jetpackFuelStepUp = 2;
                            break;
                        case 3:
                            GameManager.player.JetpackRefillDelayTimeTotal = 750;
                            GameManager.player.jetpackFuelStepUp = 2;
                            break;
                        case 4:
                            GameManager.player.JetpackRefillDelayTimeTotal = 500;
                            GameManager.player.jetpackFuelStepUp = 3;
                            break;
                        case 5:
                            GameManager.player.JetpackRefillDelayTimeTotal = 250;
                            GameManager.player.jetpackFuelStepUp = 4;
                            break;
                        case 6:
                            GameManager.player.JetpackRefillDelayTimeTotal = 50;
                            GameManager.player.jetpackFuelStepUp = 5;
                            break;
                    }

                    GameManager.PowerupAllocatedLevel_EnergyRegen = AllocatedCells;
                    break;

                case "DASHBATTERY":
                    // More cells lower the dash and double-jump costs and the back-dash cooldown.
                    // For example, 3 cells give 11, 4 and 1100. Messages mark abilities by level:
                    // slide at 1, back dash at 2, air back dash at 3, and knockback stabilized at
                    // 6.
                    switch (AllocatedCells)
                    {
                        case 0:
                            GameManager.player.EnergyCostDash = 16;
                            GameManager.player.EnergyCostDoubleJump = 10;
                            GameManager.player.coolDownBackDashTimeTotal = 2000;

                            if (showMessages)
                            {
                                // This message does not check direction. Through HandleInput,
                                // level 0 is only reached by removing a cell.
                                GameManager.TriggerStoryText("storyImage_dry", "SLIDE DISABLED", 100, "top", Buttons.RightTrigger);
                            }
                            break;
                        case 1:
                            GameManager.player.EnergyCostDash = 14;
                            GameManager.player.EnergyCostDoubleJump = 7;
                            GameManager.player.coolDownBackDashTimeTotal = 1500;

                            if (showMessages)
                            {
                                // Reaching 1 by adding a cell announces the slide. Reaching it by
                                // removing one means back dash was just lost.
                                if (direction > 0)
                                {
                                    GameManager.TriggerStoryText("storyImage_dry", "SLIDE ENABLED (DOWN +   )", 100, "top", GameManager.GAMEPAD_JUMP, 403, -6);
                                }
                                else
                                {
                                    GameManager.TriggerStoryText("storyImage_dry", "BACK DASH DISABLED", 100, "top", Buttons.RightTrigger);
                                }
                            }
                            break;
                        case 2:
                            GameManager.player.EnergyCostDash = 13;
                            GameManager.player.EnergyCostDoubleJump = 5;
                            GameManager.player.coolDownBackDashTimeTotal = 1300;

                            if (showMessages)
                            {
                                if (direction > 0)
                                {
                                    GameManager.TriggerStoryText("storyImage_dry", "BACK DASH ENABLED (   )", 100, "top", GameManager.GAMEPAD_BACKDASH, 362, -6);
                                }
                                else
                                {
                                    GameManager.TriggerStoryText("storyImage_dry", "AIR BACK DASH DISABLED", 100, "top", Buttons.RightTrigger);
                                }
                            }
                            break;
                        case 3:
                            GameManager.player.EnergyCostDash = 11;
                            GameManager.player.EnergyCostDoubleJump = 4;
                            GameManager.player.coolDownBackDashTimeTotal = 1100;

                            if (showMessages)
                            {
                                if (direction > 0)
                                {
                                    GameManager.TriggerStoryText("storyImage_dry", "AIR BACK DASH ENABLED (JUMP,   )", 100, "top", GameManager.GAMEPAD_BACKDASH, 520, -6);
                                }
                            }
                            break;
                        case 4:
                            GameManager.player.EnergyCostDash = 8;
                            GameManager.player.EnergyCostDoubleJump = 3;
                            GameManager.player.coolDownBackDashTimeTotal = 950;
                            break;
                        case 5:
                            GameManager.player.EnergyCostDash = 6;
                            GameManager.player.EnergyCostDoubleJump = 2;
                            GameManager.player.coolDownBackDashTimeTotal = 800;

                            if (showMessages)
                            {
                                if (direction < 0)
                                {
                                    GameManager.TriggerStoryText("storyImage_dry", "BLASTER KNOCKBACK DESTABILIZED", 100, "top", Buttons.RightTrigger);
                                }
                            }
                            break;
                        case 6:
                            GameManager.player.EnergyCostDash = 4;
                            GameManager.player.EnergyCostDoubleJump = 1;
                            GameManager.player.coolDownBackDashTimeTotal = 600;

                            if (showMessages)
                            {
                                // This message does not check direction. Through HandleInput,
                                // level 6 is only reached by adding a cell.
                                GameManager.TriggerStoryText("storyImage_dry", "BLASTER KNOCKBACK STABILIZED", 100, "top", Buttons.RightTrigger);
                            }
                            break;
                        default:
                            break;
                    }

                    GameManager.PowerupAllocatedLevel_DashBattery = AllocatedCells;
                    break;
            }
        }


        // Update
        public void Update(GameTime gameTime)
        {
            // Handle blinking animation
            if (blinking)
            {
                // TimeSpan.Milliseconds is only the millisecond part of the elapsed time, so a
                // frame of one second or longer adds less than its real length. The timer is not
                // reset when blinking stops, so it resumes from any leftover time.
                blinkTime += gameTime.ElapsedGameTime.Milliseconds;

                if (blinkTime >= blinkTimeTotal)
                {
                    blinkOn = !blinkOn;
                    blinkTime = 0;
                }
            }

            // The flag set here takes effect on the next Update, since the timer step above has
            // already run. Labels other than AGILITY never change blinking, so it stays false for
            // them.
            if (Label.ToUpper() == "AGILITY" && !GameManager.CompletedAgilityUpgrade)
            {
                blinking = true;
            }
            else if (Label.ToUpper() == "AGILITY" && GameManager.CompletedAgilityUpgrade)
            {
                blinking = false;
            }
        }

        // Draw
        public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
        {
            // Draw needs an active batch from the caller. It ends that batch, draws text in a
            // plain batch, then leaves an Immediate batch open with point sampling and
            // ColorSwapEffect, and the caller must end it.
            spriteBatch.End();
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            // Draw label
            if (Earned)
            {
                // The label switches between color1 and color2 as blinkOn flips.
                if (Label.ToUpper() == "AGILITY" && blinking)
                {
                    Color c = color1;
                    if (!blinkOn)
                        c = color2;

                    spriteBatch.DrawString(GameManager.font, Label, new Vector2(x + 32, y), c);
                }
                else
                {
                    spriteBatch.DrawString(GameManager.font, Label, new Vector2(x + 32, y), color1);
                }
            }
            else
                spriteBatch.DrawString(GameManager.font, "???", new Vector2(x + 32, y), color2);


            spriteBatch.End();
            var ss = new SamplerState
            {
                Filter = TextureFilter.Point,
                AddressU = TextureAddressMode.Clamp,
                AddressV = TextureAddressMode.Clamp
            };
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, ss, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);

            // Draw arrows and cells
            if (Selected)
            {
                // The marker is drawn at 4x texture size, offset 8 px left and 4 px up from the
                // row origin.
                spriteBatch.Draw(GameManager.PauseMenuMarkerDark, new Rectangle(x - 8, y - 4, GameManager.PauseMenuMarkerDark.Width * 4, GameManager.PauseMenuMarkerDark.Height * 4), MapHandler.Hue);
            }

            // The cell strip starts 285 px right of and 8 px below the row origin. Space for the
            // left arrow is reserved below even when the arrow is hidden, so the cells do not
            // shift on selection.
            x += 285;
            y += 8;

            if (Earned && Selected)
            {
                spriteBatch.Draw(GameManager.PowerupArrowLeft, new Rectangle(x, y - 4, GameManager.PowerupArrowLeft.Width * 4, GameManager.PowerupArrowLeft.Height * 4), MapHandler.Hue);
            }

            x += GameManager.PowerupArrowLeft.Width * 4 + 8;

            // With TotalCells 6 and AllocatedCells 2, two full icons and then four empty ones are
            // drawn. Spacing uses the empty-cell width for every icon.
            for (int i = 0; i < TotalCells; i++)
            {
                if (i < AllocatedCells)
                {
                    spriteBatch.Draw(GameManager.PowerupCellFull, new Rectangle(x, y - 4, GameManager.PowerupCellFull.Width * 4, GameManager.PowerupCellFull.Height * 4), MapHandler.Hue);
                }
                else
                {
                    spriteBatch.Draw(GameManager.PowerupCellEmpty, new Rectangle(x, y - 4, GameManager.PowerupCellEmpty.Width * 4, GameManager.PowerupCellEmpty.Height * 4), MapHandler.Hue);
                }

                x += GameManager.PowerupCellEmpty.Width * 4 + 8;
            }

            if (Earned && Selected)
            {
                spriteBatch.Draw(GameManager.PowerupArrowRight, new Rectangle(x, y - 4, GameManager.PowerupArrowRight.Width * 4, GameManager.PowerupArrowRight.Height * 4), MapHandler.Hue);
            }
        }

        // Get energy cost of powerup based on number of cells
        private int GetEnergyCost(string id, int cells)
        {
            // Each ID has a table indexed by cell count. Other IDs, or counts outside 0..6, fall
            // through to 0. The arc costs climb steeply: 18 at 3 cells and 100 at 6.
            switch (id.ToUpper())
            {
                case "DAMAGEBOOST":
                    switch (cells)
                    {
                        case 0:
                            return 0;
                        case 1:
                            return 2;
                        case 2:
                            return 6;
                        case 3:
                            return 10;
                        case 4:
                            return 16;
                        case 5:
                            return 24;
                        case 6:
                            return 32;
                        default:
                            break;
                    }
                    break;

                case "ARCDMGBOOST":
                    switch (cells)
                    {
                        case 0:
                            return 1;
                        case 1:
                            return 2;
                        case 2:
                            return 6;
                        case 3:
                            return 18;
                        case 4:
                            return 36;
                        case 5:
                            return 72;
                        case 6:
                            return 100;
                        default:
                            break;
                    }
                    break;

                case "POWERARMOR":
                    switch (cells)
                    {
                        case 0:
                            return 0;
                        case 1:
                            return 80;
                        case 2:
                            return 50;
                        case 3:
                            return 30;
                        case 4:
                            return 25;
                        case 5:
                            return 20;
                        case 6:
                            return 15;
                        default:
                            break;
                    }
                    break;
            }
            return 0;
        }

        // Get damage of powerup based on number of cells
        private short GetDamage(string id, int cells)
        {
            // DAMAGEBOOST damage is cells + 1 (1 at 0 cells, 7 at 6). ARCDMGBOOST uses its own
            // table (2 at 0 cells, 45 at 6). Other IDs or out-of-range counts return 0.
            switch (id.ToUpper())
            {
                case "DAMAGEBOOST":
                    switch (cells)
                    {
                        case 0:
                            return 1;
                        case 1:
                            return 2;
                        case 2:
                            return 3;
                        case 3:
                            return 4;
                        case 4:
                            return 5;
                        case 5:
                            return 6;
                        case 6:
                            return 7;
                        default:
                            break;
                    }
                    break;
                case "ARCDMGBOOST":
                    switch (cells)
                    {
                        case 0:
                            return 2;
                        case 1:
                            return 5;
                        case 2:
                            return 10;
                        case 3:
                            return 16;
                        case 4:
                            return 22;
                        case 5:
                            return 34;
                        case 6:
                            return 45;
                        default:
                            break;
                    }
                    break;
            }
            return 0;
        }

        // Get value
        public object GetValue()
        {
            // Returns the cell count boxed as an int.
            return AllocatedCells;
        }
    }
}
