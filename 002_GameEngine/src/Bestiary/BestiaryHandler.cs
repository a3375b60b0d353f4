/*
 * Shows a scrollable bestiary screen of enemies loaded once from an XML file. Each entry's name,
 * stats, description and picture are revealed only after that enemy appears in
 * GameManager.KilledEnemies. Init fills the static list with every entry locked, Reset rewinds the
 * cursor and unlocks killed enemies, Update moves the cursor on edge-triggered input or closes the
 * screen, and Draw renders the picture, details, unlock percentage and a six-row window of names.
 * All state is static and shared, so Init must run before the other methods.
 */
using GameEngine.Sounds;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GameEngine.Bestiary
{
    public static class BestiaryHandler
    {
        /// <summary>
        /// Filled once by Init in file order; that order is the order on screen, and entries are
        /// never removed.
        /// </summary>
        private static List<Beast> Beasts = new List<Beast>();

        /// <summary>
        /// Index of the first of the six names shown in the list; Update moves it so that
        /// selectedIndex stays inside start..start+5.
        /// </summary>
        private static int start = 0;
        private static int selectedIndex = 0;

        private static Texture2D MissingImage;

        /// <summary>
        /// Millisecond timer advanced in Update that flips buttonUp each time it reaches 500 ms.
        /// </summary>
        private static int buttonTime = 0;
        private static int buttonTimeTotal = 500;
        private static bool buttonUp = true;

        /// <summary>
        /// Unlocking is one-way: a beast is unlocked when its upper-cased TileName is in the kill
        /// list, and nothing here locks it again. Both cursors go back to the top of the list.
        /// </summary>
        public static void Reset()
        {
            start = 0;
            selectedIndex = 0;

            foreach (var beast in Beasts)
            {
                if (GameManager.KilledEnemies.Contains(beast.TileName.ToUpper()))
                {
                    beast.Locked = false;
                }
            }
        }

        /// <summary>
        /// Each child of the first bestiary element becomes one locked beast. First() on a missing
        /// attribute throws, so every entry needs tilename, hp, damage, name, info and image.
        /// Images are read from the Bestiary folder. Calling Init twice appends a second copy of
        /// every entry.
        /// </summary>
        public static void Init(GraphicsDevice graphics)
        {
            MissingImage = Utilities.GetTexture2DFromFile(graphics, "bestiary/beastlocked.png");

            var xmlDocument = XDocument.Load(TitleContainer.OpenStream("bestiary/bestiary.xml"));
            var tiledObjectGroup = xmlDocument.Descendants("bestiary").First();

            foreach (var bestiaryTileElement in tiledObjectGroup.Elements())
            {
                Beasts.Add(new Beast()
                {
                    TileName = bestiaryTileElement.Attributes("tilename").First().Value,
                    HP = bestiaryTileElement.Attributes("hp").First().Value,
                    Damage = bestiaryTileElement.Attributes("damage").First().Value,
                    Name = bestiaryTileElement.Attributes("name").First().Value,
                    Info = bestiaryTileElement.Attributes("info").First().Value,
                    Image = Utilities.GetTexture2DFromFile(graphics, Path.Combine("Bestiary", bestiaryTileElement.Attributes("image").First().Value)),
                    Locked = true
                });
            }
        }

        public static void Update(GameTime gameTime, GamePadState previousGamepad, GamePadState currentGamepad, KeyboardState previousKeyboard, KeyboardState currentKeyboard)
        {
            buttonTime += gameTime.ElapsedGameTime.Milliseconds;

            if (buttonTime >= buttonTimeTotal)
            {
                buttonUp = !buttonUp;
                buttonTime = 0;
            }

            // A move counts only on the frame the key or d-pad goes from up to down, or the stick
            // crosses 0.6 upward, so holding a direction moves one row.
            if ((previousKeyboard.IsKeyUp(GameManager.KEY_UP) && currentKeyboard.IsKeyDown(GameManager.KEY_UP)) ||
                ((previousGamepad.DPad.Up == ButtonState.Released && currentGamepad.DPad.Up == ButtonState.Pressed) || (previousGamepad.ThumbSticks.Left.Y < 0.6f && currentGamepad.ThumbSticks.Left.Y > 0.6f)))
            {
                selectedIndex--;

                // At the top the cursor stays at 0 and a beep plays instead.
                if (selectedIndex < 0)
                {
                    selectedIndex = 0;
                    SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
                }

                // Scrolls the window up one row when the cursor leaves its top.
                if (selectedIndex < start)
                {
                    start--;

                    if (start < 0)
                    {
                        start = 0;
                        SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
                    }
                }
            }
            else if ((previousKeyboard.IsKeyUp(GameManager.KEY_DOWN) && currentKeyboard.IsKeyDown(GameManager.KEY_DOWN)) ||
                ((previousGamepad.DPad.Down == ButtonState.Released && currentGamepad.DPad.Down == ButtonState.Pressed) || (previousGamepad.ThumbSticks.Left.Y > -0.6f && currentGamepad.ThumbSticks.Left.Y < -0.6f)))
            {
                selectedIndex++;

                // At the bottom the cursor stays on the last beast and beeps.
                if (selectedIndex > Beasts.Count - 1)
                {
                    selectedIndex = Beasts.Count - 1;
                    SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
                }

                // Scrolls down once the cursor passes the sixth visible row, then pins start to
                // Count - 6 near the end. For example, with 10 beasts, moving to index 8 gives
                // start 3, which meets 3 + 6 >= 9 and becomes 4, showing rows 4 to 9.
                if (selectedIndex >= start + 6)
                {
                    start++;

                    if (start + 6 >= Beasts.Count - 1)
                    {
                        start = Beasts.Count - 6;
                    }
                }
            }

            // A fresh press of the backdash binding closes the screen and calls HaltInput on the
            // player.
            if ((previousKeyboard.IsKeyUp(GameManager.KEY_BACKDASH) && currentKeyboard.IsKeyDown(GameManager.KEY_BACKDASH)) || (previousGamepad.IsButtonUp(GameManager.GAMEPAD_BACKDASH) && currentGamepad.IsButtonDown(GameManager.GAMEPAD_BACKDASH)))
            {
                GameManager.ShowingBeastiary = false;
                GameManager.player.HaltInput();
            }
        }

        /// <summary>
        /// Expects the caller's batch to be open, since the backdrop and picture are drawn into it
        /// before it is ended. The method returns with a new point-sampled batch using
        /// ColorSwapEffect still begun.
        /// </summary>
        public static void Draw(SpriteBatch spriteBatch, float x, float y)
        {
            // Backdrop 522 by 300 px drawn with the one-pixel texture, 32 px up and left of the
            // origin.
            spriteBatch.Draw(GameManager.Pixel1, new Rectangle((int)x - 32, (int)y - 32, 522, 300), Color.White);

            if (!Beasts[selectedIndex].Locked)
            {
                // Pictures, and the locked placeholder below, are scaled four times.
                spriteBatch.Draw(Beasts[selectedIndex].Image, new Rectangle((int)x, (int)y, Beasts[selectedIndex].Image.Width * 4, Beasts[selectedIndex].Image.Height * 4), Color.White);
            }
            else
            {
                spriteBatch.Draw(MissingImage, new Rectangle((int)x, (int)y, MissingImage.Width * 4, MissingImage.Height * 4), Color.White);
            }

            // For example, 3 of 12 unlocked gives 25, shown as "25% UNLOCKED"; the "##0" format
            // drops decimals.
            var unlocked = 0;
            foreach (var beast in Beasts)
            {
                if (!beast.Locked)
                {
                    unlocked += 1;
                }
            }
            var max = Beasts.Count;
            double percent = (double)unlocked / (double)max * 100;

            if (percent < 0)
            {
                percent = 0;
            }

            // The text below is drawn in a default batch, outside the caller's effect.
            spriteBatch.End();
            spriteBatch.Begin();
            spriteBatch.DrawString(GameManager.font, string.Format("{0}% UNLOCKED", percent.ToString("##0")), new Vector2(x + 500, y), new Color(GameManager.CurrentColor1));
            spriteBatch.DrawString(GameManager.font, "----------------------------", new Vector2(x + 500, y + 24), new Color(GameManager.CurrentColor1));

            if (!Beasts[selectedIndex].Locked)
            {
                spriteBatch.DrawString(GameManager.font, Beasts[selectedIndex].Name, new Vector2(x + 100, y), new Color(GameManager.CurrentColor4));
                spriteBatch.DrawString(GameManager.font, string.Format("HP: {0} DMG: {1}", Beasts[selectedIndex].HP, Beasts[selectedIndex].Damage), new Vector2(x + 100, y + 32), new Color(GameManager.CurrentColor4));
                spriteBatch.DrawString(GameManager.font, Beasts[selectedIndex].Info, new Vector2(x, y + 100), new Color(GameManager.CurrentColor4));
            }
            else
            {
                spriteBatch.DrawString(GameManager.font, "???", new Vector2(x + 100, y), new Color(GameManager.CurrentColor4));
                spriteBatch.DrawString(GameManager.font, "HP: ? DMG: ?", new Vector2(x + 100, y + 32), new Color(GameManager.CurrentColor4));
                spriteBatch.DrawString(GameManager.font, "???", new Vector2(x, y + 100), new Color(GameManager.CurrentColor4));
            }

            spriteBatch.DrawString(GameManager.font, "BACK", new Vector2(x + 750, y + 278), new Color(GameManager.CurrentColor1));

            float menuItemY = y + 48;

            // Always reads six entries from start, so the list needs at least six beasts. The
            // selected row uses CurrentColor1 and the rest CurrentColor2.
            for (int i = start; i < start + 6; i++)
            {
                var color = new Color(GameManager.CurrentColor2);

                if (i == selectedIndex)
                {
                    color = new Color(GameManager.CurrentColor1);
                }

                if (!Beasts[i].Locked)
                {
                    spriteBatch.DrawString(GameManager.font, Beasts[i].Name, new Vector2(x + 500, menuItemY), color);
                }
                else
                {
                    spriteBatch.DrawString(GameManager.font, "???", new Vector2(x + 500, menuItemY), color);
                }

                menuItemY += 32;
            }

            spriteBatch.End();

            // Point filtering with clamping keeps the scaled button icon's pixels hard-edged.
            var sampleStateLinearClamp = new SamplerState()
            {
                Filter = TextureFilter.Point,
                AddressU = TextureAddressMode.Clamp,
                AddressV = TextureAddressMode.Clamp,
            };
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, sampleStateLinearClamp, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
            // The back icon shows whichever gamepad button is bound to backdash.
            GamePadButton.Draw(GameManager.GAMEPAD_BACKDASH, spriteBatch, (int)x + 840, (int)y + 270);
        }
    }
}
