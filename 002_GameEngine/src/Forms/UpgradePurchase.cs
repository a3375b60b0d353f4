/*
 * A menu row that sells upgrades to one powerup on the shared GameManager.player, picked by
 * matching ID case-insensitively against fixed keys. HandleInput reacts to a fresh jump press: if
 * the row is earned, not maxed and the price at index AllocatedCells is affordable, it raises that
 * level, calls GameManager.ResetPowerupLevels and deducts the price. Update sets canBeUpgraded to
 * false once the matching level reaches 6, and HandleInput and Draw both read that flag.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using GameEngine.Sounds;

namespace GameEngine.Forms
{
    public class UpgradePurchase : IFormControl
    {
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
        /// <summary>
        /// Gates buying and decides whether the label and pips or the hidden ??? and NOT FOUND form
        /// is drawn.
        /// </summary>
        public bool Earned = false;
        private float inputTime = 0;
        private float inputTimeTotal = 175;
        private bool acceptingInput = false;

        public int TotalCells = 5;
        /// <summary>
        /// The constructor sets this to 2 whatever it is passed; it indexes Costs for the price and
        /// splits the drawn pips into filled and missing ones.
        /// </summary>
        public int AllocatedCells = 2;
        /// <summary>
        /// Starts true and only Update changes it, to false; nothing here sets it back, so a row
        /// stays maxed once its level hits 6.
        /// </summary>
        private bool canBeUpgraded = true;

        public List<int> Costs = new List<int>();
        public bool IsHalfOff = false;

        public UpgradePurchase(string id, string label, string description, int totalCells, bool enabled, bool earned, bool isHalfOff)
        {
            // Half-off prices are half the full ones, so at the default AllocatedCells of 2 the
            // price is 200 instead of 400.
            if (isHalfOff)
            {
                Costs.Add(50);
                Costs.Add(100);
                Costs.Add(200);
                Costs.Add(400);
                Costs.Add(600);
                Costs.Add(800);
            }
            else
            {
                Costs.Add(100);
                Costs.Add(200);
                Costs.Add(400);
                Costs.Add(800);
                Costs.Add(1200);
                Costs.Add(1600);
            }

            Earned = earned;
            ID = id;
            Label = label;
            Description = description;
            Selected = false;
            Enabled = enabled;
            TotalCells = totalCells;
            AllocatedCells = 2;
            IsHalfOff = isHalfOff;
        }
        public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        {
            // Edge-triggered: only an up-to-down change of the jump key or jump button counts, so
            // holding it buys once; && binds tighter than ||, so either device alone triggers.
            if (prevKeyboard.IsKeyUp(GameManager.KEY_JUMP) && keyboard.IsKeyDown(GameManager.KEY_JUMP) ||
               prevGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP) && gamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP))
            {
                // The length check comes first so Costs is not indexed out of range here; e.g.
                // with full prices and AllocatedCells 2 the player needs TotalScrap of at least
                // 400, otherwise the beep plays and nothing changes.
                if (this.AllocatedCells < this.Costs.Count && this.Costs[this.AllocatedCells] <= GameManager.player.TotalScrap && canBeUpgraded && Earned)
                {
                    switch (this.ID.ToUpper())
                    {
                        case "DAMAGEBOOST":
                            GameManager.player.PowerupLevel_DamageBoost++;
                            break;
                        case "ARCDMGBOOST":
                            GameManager.player.PowerupLevel_ArcDamageBoost++;
                            break;
                        case "POWERARMOR":
                            GameManager.player.PowerupLevel_PowerArmor++;
                            break;
                        case "ENERGYREGEN":
                            GameManager.player.PowerupLevel_EnergyRegen++;
                            break;
                        // This key raises the DashBattery level, not a level named after agility.
                        case "AGILITYBOOST":
                            GameManager.player.PowerupLevel_DashBattery++;
                            break;
                        case "RAYGUNBATTERY":
                            GameManager.player.PowerupLevel_RaygunBattery++;
                            break;
                        case "BACKLIGHT":
                            GameManager.player.PowerupLevel_Backlight++;
                            break;
                        case "PROTECTIVECASE":
                            GameManager.player.PowerupLevel_ProtectiveCase++;
                            break;
                    }
                    GameManager.ResetPowerupLevels();

                    SoundHandler.SoundEffects["extra life"].Play(GameManager.SoundVolume, 0, 0);
                    // Charges the same Costs entry that was checked against TotalScrap above,
                    // after the level has been raised.
                    GameManager.player.DeductScrap(this.Costs[this.AllocatedCells]);
                }
                else
                {
                    SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
                }
            }
        }
        /// <summary>
        /// Only latches the maxed state; a purchase that reaches 6 shows MAX and is refused once a
        /// later Update has run, not within the same HandleInput call.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            switch (this.ID.ToUpper())
            {
                case "DAMAGEBOOST":
                    if (GameManager.player.PowerupLevel_DamageBoost == 6)
                    {
                        canBeUpgraded = false;
                    }
                    break;
                case "ARCDMGBOOST":
                    if (GameManager.player.PowerupLevel_ArcDamageBoost == 6)
                    {
                        canBeUpgraded = false;
                    }
                    break;
                case "POWERARMOR":
                    if (GameManager.player.PowerupLevel_PowerArmor == 6)
                    {
                        canBeUpgraded = false;
                    }
                    break;
                case "ENERGYREGEN":
                    if (GameManager.player.PowerupLevel_EnergyRegen == 6)
                    {
                        canBeUpgraded = false;
                    }
                    break;
                case "AGILITYBOOST":
                    if (GameManager.player.PowerupLevel_DashBattery == 6)
                    {
                        canBeUpgraded = false;
                    }
                    break;
                case "RAYGUNBATTERY":
                    if (GameManager.player.PowerupLevel_RaygunBattery == 6)
                    {
                        canBeUpgraded = false;
                    }
                    break;
                case "PROTECTIVECASE":
                    if (GameManager.player.PowerupLevel_ProtectiveCase == 6)
                    {
                        canBeUpgraded = false;
                    }
                    break;
                case "BACKLIGHT":
                    if (GameManager.player.PowerupLevel_Backlight == 6)
                    {
                        canBeUpgraded = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// Ends the caller's sprite batch and begins its own twice: plain alpha blending for text,
        /// then point sampling with GameManager.ColorSwapEffect for sprites; it returns with that
        /// second batch still open, so the caller must End it.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
        {
            spriteBatch.End();
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            if (Earned)
                spriteBatch.DrawString(GameManager.font, Label, new Vector2(x + 32, y), new Color(GameManager.CurrentColor4));
            else
                spriteBatch.DrawString(GameManager.font, "???", new Vector2(x + 32, y), new Color(GameManager.CurrentColor2));

            // This branch reads Costs[AllocatedCells] without a range check, so AllocatedCells
            // must stay below Costs.Count while canBeUpgraded is true.
            if (Earned && canBeUpgraded)
            {
                // Passing the measured text width as origin right-aligns the price to x + 562, so
                // prices of any digit count end at the same edge.
                spriteBatch.DrawString(GameManager.font, this.Costs[this.AllocatedCells].ToString(), new Vector2(x + 562, y), new Color(GameManager.CurrentColor4), 0, new Vector2(GameManager.font.MeasureString(this.Costs[this.AllocatedCells].ToString()).X, 0), 1, SpriteEffects.None, 0);
            }
            else if (Earned && !canBeUpgraded)
            {
                spriteBatch.DrawString(GameManager.font, "MAX", new Vector2(x + 562, y), new Color(GameManager.CurrentColor4), 0, new Vector2(GameManager.font.MeasureString("MAX").X, 0), 1, SpriteEffects.None, 0);
            }
            else
            {
                // Unearned rows put NOT FOUND at x + 300, where earned rows draw their pips.
                spriteBatch.DrawString(GameManager.font, "NOT FOUND", new Vector2(x + 300, y), new Color(GameManager.CurrentColor2));

                spriteBatch.DrawString(GameManager.font, "-", new Vector2(x + 562, y), new Color(GameManager.CurrentColor2), 0, new Vector2(GameManager.font.MeasureString("-").X, 0), 1, SpriteEffects.None, 0);
            }

            spriteBatch.End();

            // Point filtering with clamped addressing stops the 4x scaled textures from being
            // smoothed or sampling past their edges.
            SamplerState samplerState = new SamplerState();
            samplerState.Filter = TextureFilter.Point;
            samplerState.AddressU = TextureAddressMode.Clamp;
            samplerState.AddressV = TextureAddressMode.Clamp;

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, samplerState,
                                           DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
            if (Selected)
            {
                // The selection marker is scaled to four times its texture size and tinted by
                // MapHandler.Hue like the pips.
                spriteBatch.Draw(GameManager.PauseMenuMarkerDark, new Rectangle(x - 8, y - 4, (GameManager.PauseMenuMarkerDark.Width * 4), (GameManager.PauseMenuMarkerDark.Height * 4)), MapHandler.Hue);
            }

            // Moves to the pip column; with y + 8 and then less 4 or plus 2, filled pips sit at y
            // + 4 and missing pips at y + 10 relative to the row.
            x += 300;
            y += 8;

            if (Earned)
            {
                // Pips below AllocatedCells use the empty-cell texture, the rest the missing-cell
                // one; e.g. TotalCells 5 and AllocatedCells 2 give two and three. Spacing always
                // uses the empty-cell width times 4 plus 8.
                for (int i = 0; i < this.TotalCells; i++)
                {
                    if (i < AllocatedCells)
                    {
                        spriteBatch.Draw(GameManager.PowerupCellEmpty, new Rectangle(x, y - 4, (GameManager.PowerupCellEmpty.Width * 4), (GameManager.PowerupCellEmpty.Height * 4)), MapHandler.Hue);
                    }
                    else
                    {
                        spriteBatch.Draw(GameManager.PowerupCellMissing, new Rectangle(x, y + 2, (GameManager.PowerupCellMissing.Width * 4), (GameManager.PowerupCellMissing.Height * 4)), MapHandler.Hue);
                    }
                    x += ((GameManager.PowerupCellEmpty.Width * 4) + 8);
                }
            }
        }
        /// <summary>
        /// Exposes AllocatedCells, boxed as an int, as the control's value.
        /// </summary>
        public object GetValue()
        {
            return AllocatedCells;
        }
    }
}
