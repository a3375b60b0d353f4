/*
 * Builds and runs the upgrade shop screen as one static form of UpgradePurchase entries.
 * Initialize must run first: it creates the form and adds seven entries, three of which can be
 * bought only if GameManager already shows at least one level for them. Every frame, Update copies
 * the player's upgrade levels into GameManager, updates each entry's AllocatedCells from the
 * player, and then passes input and timing to the form. Draw renders the background, two gamepad
 * button prompts and the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine
{
    public static class UpgradeBuyScreen
    {
        /// <summary>
        /// The form is shared by every method here and is null until Initialize creates it. Calling
        /// Initialize again replaces it, which discards any focus or scroll state.
        /// </summary>
        public static Forms.Form upgradeForm;

        public static void Initialize(bool isHalfOff)
        {
            upgradeForm = new Forms.Form();
            // These are fixed pixel positions and a fixed layout for the 1280x720 background that
            // Draw stretches.
            upgradeForm.X = 404;
            upgradeForm.Y = 84;
            upgradeForm.IsUpgradeBuyScreenLayout = true;
            upgradeForm.ControlsToShow = 8;
            upgradeForm.ControlSpaceY = 42;
            upgradeForm.Focused = true;
            upgradeForm.Controls = new List<Forms.IFormControl>();
            // Each entry's ID must match a case in Update's switch, or its AllocatedCells will not
            // be refreshed.
            upgradeForm.Controls.Add(new Forms.UpgradePurchase("DAMAGEBOOST", "BLASTER", "USES RAD'S ENERGY BAR TO\nADD DAMAGE TO ATTACKS.", 6, true, true, isHalfOff));

            // The buyable flag is read only once, here. Update refreshes GameManager's levels but
            // never this flag, so a change takes effect only after Initialize runs again.
            bool arcDamageBoostBuyable = false;
            if (GameManager.PowerupLevel_ArcDamageBoost > 0)
            {
                arcDamageBoostBuyable = true;
            }
            upgradeForm.Controls.Add(new Forms.UpgradePurchase("ARCDMGBOOST", "ARC SHOT", "Uses energy to add\ndamage to Arc Shot\nattacks. Shoot with Rad's\nblaster to detonate at\nhigher levels!", 6, true, arcDamageBoostBuyable, isHalfOff));

            // The HP-per-level number is built into the text when the form is created; a later
            // change to HitPointsPerLevel does not update it.
            upgradeForm.Controls.Add(new Forms.UpgradePurchase("POWERARMOR", "MAX HP", "Increases Rad's max HP by\n" + GameManager.HitPointsPerLevel + " for each level. Power\nit up before getting\nbig medkits!", 6, true, true, isHalfOff));
            upgradeForm.Controls.Add(new Forms.UpgradePurchase("ENERGYREGEN", "BATTERY", "Decreases the time it\ntakes for energy bar to\nrefill. Very, very useful!", 6, true, true, isHalfOff));
            upgradeForm.Controls.Add(new Forms.UpgradePurchase("AGILITYBOOST", "AGILITY", "Enables Rad's slide, backdash,\nand air backdash, decreases\ncooldown and energy usage\nfor movement abilities. Very\nimportant!", 6, true, true, isHalfOff));

            bool protectiveCaseBuyable = false;
            if (GameManager.PowerupLevel_ProtectiveCase > 0)
            {
                protectiveCaseBuyable = true;
            }
            upgradeForm.Controls.Add(new Forms.UpgradePurchase("PROTECTIVECASE", "PRTCTV CASE", "Decreases damage by 1 for\neach level and protects\nRad from draining enemies\nand environmental hazards:\nlava, poison, water, etc!", 6, true, protectiveCaseBuyable, isHalfOff));

            bool backlightBuyable = false;
            if (GameManager.PowerupLevel_Backlight > 0)
            {
                backlightBuyable = true;
            }
            upgradeForm.Controls.Add(new Forms.UpgradePurchase("BACKLIGHT", "BACKLIGHT", "Enables Rad to see in the\ndark. Get's brighter as\nyou upgrade, and will\ndetect batteries nearby.", 6, true, backlightBuyable, isHalfOff));
        }

        public static void Update(GameTime gameTime, KeyboardState previousKeyboardState, KeyboardState currentKeyboardState, GamePadState previousGamepadState, GamePadState currentGamepadState, bool canBeClosed)
        {
            // Copying the player's levels into GameManager every frame keeps the two in step,
            // including any purchase made through the form on an earlier frame.
            GameManager.PowerupLevel_ArcDamageBoost = GameManager.player.PowerupLevel_ArcDamageBoost;
            GameManager.PowerupLevel_Backlight = GameManager.player.PowerupLevel_Backlight;
            GameManager.PowerupLevel_DamageBoost = GameManager.player.PowerupLevel_DamageBoost;
            GameManager.PowerupLevel_DashBattery = GameManager.player.PowerupLevel_DashBattery;
            GameManager.PowerupLevel_EnergyRegen = GameManager.player.PowerupLevel_EnergyRegen;
            GameManager.PowerupLevel_PowerArmor = GameManager.player.PowerupLevel_PowerArmor;
            GameManager.PowerupLevel_RaygunBattery = GameManager.player.PowerupLevel_RaygunBattery;
            GameManager.PowerupLevel_ProtectiveCase = GameManager.player.PowerupLevel_ProtectiveCase;

            Forms.UpgradePurchase upgradePurchase;
            foreach (Forms.IFormControl formControl in upgradeForm.Controls)
            {
                upgradePurchase = formControl as Forms.UpgradePurchase;
                // IDs are compared in upper case. "AGILITYBOOST" reads the player's dash-battery
                // level, and the "RAYGUNBATTERY" case matches no entry that Initialize adds.
                switch (upgradePurchase.ID.ToUpper())
                {
                    case "DAMAGEBOOST":
                        upgradePurchase.AllocatedCells = GameManager.player.PowerupLevel_DamageBoost;
                        break;
                    case "ARCDMGBOOST":
                        upgradePurchase.AllocatedCells = GameManager.player.PowerupLevel_ArcDamageBoost;
                        break;
                    case "POWERARMOR":
                        upgradePurchase.AllocatedCells = GameManager.player.PowerupLevel_PowerArmor;
                        break;
                    case "ENERGYREGEN":
                        upgradePurchase.AllocatedCells = GameManager.player.PowerupLevel_EnergyRegen;
                        break;
                    case "PROTECTIVECASE":
                        upgradePurchase.AllocatedCells = GameManager.player.PowerupLevel_ProtectiveCase;
                        break;
                    case "AGILITYBOOST":
                        upgradePurchase.AllocatedCells = GameManager.player.PowerupLevel_DashBattery;
                        break;
                    case "RAYGUNBATTERY":
                        upgradePurchase.AllocatedCells = GameManager.player.PowerupLevel_RaygunBattery;
                        break;
                    case "BACKLIGHT":
                        upgradePurchase.AllocatedCells = GameManager.player.PowerupLevel_Backlight;
                        break;
                }
            }

            // Input is handled after the sync, so the form acts on current levels; canBeClosed is
            // passed through unchanged.
            upgradeForm.HandleInput(previousKeyboardState, currentKeyboardState, previousGamepadState, currentGamepadState, gameTime, canBeClosed);
            upgradeForm.Update(gameTime);
        }

        public static void Draw(SpriteBatch spritebatch)
        {
            // The background is stretched to the full 1280x720 screen; the two button prompts sit
            // at fixed positions, and the form takes the current theme colours.
            spritebatch.Draw(GameManager.UpgradeBuyScreenImage, new Rectangle(0, 0, 1280, 720), MapHandler.Hue);
            GamePadButton.Draw(GameManager.GAMEPAD_BACKDASH, spritebatch, 260, 244);
            GamePadButton.Draw(GameManager.GAMEPAD_JUMP, spritebatch, 260, 320);
            upgradeForm.Draw(spritebatch, new Color(GameManager.CurrentColor1), new Color(GameManager.CurrentColor2));
        }
    }
}
