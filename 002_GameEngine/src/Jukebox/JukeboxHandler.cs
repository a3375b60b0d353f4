/*
 * Provides a static jukebox: Init fills Songs in display order, each with an unlock predicate, and
 * creates eleven JukeboxLevel objects. Update has two modes chosen by GameManager.ShowingJukebox.
 * When the menu is hidden, it only updates the levels. When the menu is shown, it handles
 * edge-triggered scrolling through an eight-row window, plays the selected song on jump, and
 * closes on backdash. Draw follows the same flag, drawing either the song list with PLAY and BACK
 * prompts or the current song caption above the row of levels. The shared state is selectedIndex,
 * start and CurrentSong. Init must run before a jump press in the menu, because
 * Songs[selectedIndex] is read directly.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Collections.Generic;

namespace GameEngine.Jukebox
{
    public static class JukeboxHandler
    {
        /// <summary>
        /// List order is both the on-screen order and the index used by selectedIndex.
        /// </summary>
        private static List<JukeboxSong> Songs = new List<JukeboxSong>();
        private static int selectedIndex = 0;
        /// <summary>
        /// Index of the first visible row; rows start through start + 7 are drawn.
        /// </summary>
        private static int start = 0;

        private static int buttonTime = 0;
        private static int buttonTimeTotal = 500;
        private static bool buttonUp = true;

        /// <summary>
        /// Caption shown while the menu is hidden; it changes only on a successful play or on
        /// Reset.
        /// </summary>
        private static string CurrentSong = string.Empty;

        private static List<JukeboxLevel> levels = new List<JukeboxLevel>();

        /// <summary>
        /// Returns the cursor and window to the top and sets the caption to the same format a play
        /// of the "Cape Canaveral" entry produces; no audio is started here.
        /// </summary>
        public static void Reset()
        {
            CurrentSong = "\"Cape Canaveral\" - Chipfield";
            selectedIndex = 0;
            start = 0;
        }

        public static void Init()
        {
            // Each SongUnlocked delegate reads GameManager flags when it is called, so unlock
            // state is re-evaluated on every Draw and play attempt, not fixed at Init. Some cue
            // names are shared by more than one entry.
            Songs.Add(
                new JukeboxSong() {
                    Title = "Rad Raygun Theme",
                    Artist = "Synthwalker",
                    CueName = "tru_fun_game_theme",
                    SongUnlocked = delegate() { return true; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Credits",
                    Artist = "Synthwalker",
                    CueName = "CreditsSong",
                    SongUnlocked = delegate() { return GameManager.PlayerWatchedCredits; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Boss Theme",
                    Artist = "Synthwalker",
                    CueName = "Alderio_boss_song",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedWashingtonDC; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "WashingtonDC",
                    Artist = "Synthwalker",
                    CueName = "tru_fun_song_1",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedWashingtonDC; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Cape Canaveral",
                    Artist = "Chipfield",
                    CueName = "rr_shop",
                    SongUnlocked = delegate() { return true; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Mt St. Helens",
                    Artist = "Synthwalker",
                    CueName = "DJ song",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedStHelens; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "NYC",
                    Artist = "Synthwalker",
                    CueName = "nyc",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedNYC; }
                }
            );
            Songs.Add(
                new JukeboxSong()
                {
                    Title = "Volcano",
                    Artist = "Chipfield",
                    CueName = "rr_volcano",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedVolcano; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "PWS",
                    Artist = "Synthwalker",
                    CueName = "pws",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedPWS; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Valdez",
                    Artist = "Chipfield",
                    CueName = "rr_valdez",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedValdez; }
                }
            );
            Songs.Add(
                new JukeboxSong()
                {
                    Title = "Berlin",
                    Artist = "Synthwalker",
                    CueName = "tru_fun_3",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedBerlin; }
                }
            );
            Songs.Add(
                new JukeboxSong()
                {
                    Title = "Nicaragua",
                    Artist = "Chipfield",
                    CueName = "rr_nicaragua",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedNicaragua; }
                }
            );
            Songs.Add(
                new JukeboxSong()
                {
                    Title = "Grenada",
                    Artist = "Chipfield",
                    CueName = "grenada",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedGrenada; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Falklands",
                    Artist = "Synthwalker",
                    CueName = "tru_fun_3",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedFalklands; }
                }
            );
            Songs.Add(
                new JukeboxSong()
                {
                    Title = "Capetown",
                    Artist = "Chipfield",
                    CueName = "capetown",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedCapetown; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Tripoli",
                    Artist = "Chipfield",
                    CueName = "rr_tripoli",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedTripoli; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Warsaw",
                    Artist = "Chipfield",
                    CueName = "warsaw",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedWarsaw; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Gorba",
                    Artist = "Chipfield",
                    CueName = "gorba",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedGorba; }
                }
            );
            Songs.Add(
                new JukeboxSong()
                {
                    Title = "Chernobyl",
                    Artist = "Synthwalker",
                    CueName = "DJ song",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedChernobyl; }
                }
            );
            Songs.Add(
                new JukeboxSong()
                {
                    Title = "Tehran",
                    Artist = "Synthwalker",
                    CueName = "tru_fun_2",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedTehran; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "India",
                    Artist = "Chipfield",
                    CueName = "rr_india",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedIndia; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "China",
                    Artist = "Synthwalker",
                    CueName = "china",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedChina; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Siberia",
                    Artist = "Synthwalker",
                    CueName = "Siberia",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedSiberia; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Mir",
                    Artist = "Chipfield",
                    CueName = "rr_challenger",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedMir; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Moscow",
                    Artist = "Synthwalker",
                    CueName = "MoscowSong",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedMoscow; }
                }
            );
            Songs.Add(
                new JukeboxSong() {
                    Title = "Challenger",
                    Artist = "Chipfield",
                    CueName = "theme_m16loop",
                    SongUnlocked = delegate() { return GameManager.PlayerFinishedChallenger; }
                }
            );

            // Eleven level objects; Draw places them in a row 52 px apart.
            levels.Add(new JukeboxLevel());
            levels.Add(new JukeboxLevel());
            levels.Add(new JukeboxLevel());
            levels.Add(new JukeboxLevel());
            levels.Add(new JukeboxLevel());
            levels.Add(new JukeboxLevel());
            levels.Add(new JukeboxLevel());
            levels.Add(new JukeboxLevel());
            levels.Add(new JukeboxLevel());
            levels.Add(new JukeboxLevel());
            levels.Add(new JukeboxLevel());
        }

        /// <summary>
        /// Plays the cue directly through the sound bank, whereas a selection in Update goes
        /// through GameManager.PlaySong.
        /// </summary>
        public static void Play(string cuename)
        {
            GameManager.soundBank.PlayCue(cuename);
        }

        public static void Stop()
        {
        }

        public static void Update(GameTime gameTime,
                                GamePadState previousGamepad,
                                GamePadState currentGamepad,
                                KeyboardState previousKeyboard,
                                KeyboardState currentKeyboard)
        {
            // While the menu is hidden, navigation input is ignored and only the level objects
            // advance.
            if (!GameManager.ShowingJukebox)
            {
                foreach (JukeboxLevel level in levels)
                {
                    level.Update(gameTime);
                }
            }
            else
            {
                buttonTime += gameTime.ElapsedGameTime.Milliseconds;
                if (buttonTime >= buttonTimeTotal)
                {
                    buttonUp = !buttonUp;
                    buttonTime = 0;
                }

                // Up fires on a key or d-pad press this frame, or when the stick's Y crosses
                // upward past 0.6, so holding the stick moves only one row.
                if ((previousKeyboard.IsKeyUp(GameManager.KEY_UP) && currentKeyboard.IsKeyDown(GameManager.KEY_UP)) ||
                    (previousGamepad.DPad.Up == ButtonState.Released && currentGamepad.DPad.Up == ButtonState.Pressed) ||
                    (previousGamepad.ThumbSticks.Left.Y < 0.6f && currentGamepad.ThumbSticks.Left.Y > 0.6f))
                {
                    selectedIndex--;
                    // At the top the cursor stays at 0 and a beep marks the edge.
                    if (selectedIndex < 0)
                    {
                        selectedIndex = 0;
                        GameEngine.Sounds.SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0f, 0f);
                    }
                    // When the cursor moves above the window, the window scrolls up by one row to
                    // keep it visible.
                    if (selectedIndex < start)
                    {
                        start--;
                        if (start < 0)
                        {
                            start = 0;
                            GameEngine.Sounds.SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0f, 0f);
                        }
                    }
                }
                else if ((previousKeyboard.IsKeyUp(GameManager.KEY_DOWN) && currentKeyboard.IsKeyDown(GameManager.KEY_DOWN)) ||
                            (previousGamepad.DPad.Down == ButtonState.Released && currentGamepad.DPad.Down == ButtonState.Pressed) ||
                            (previousGamepad.ThumbSticks.Left.Y > -0.6f && currentGamepad.ThumbSticks.Left.Y < -0.6f))
                {
                    // Down mirrors up, using a stick threshold of -0.6, and beeps when already at
                    // the last song.
                    selectedIndex++;
                    if (selectedIndex > Songs.Count - 1)
                    {
                        selectedIndex = Songs.Count - 1;
                        GameEngine.Sounds.SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0f, 0f);
                    }
                    // The window scrolls when the cursor reaches start + 8, one past its last
                    // visible row.
                    if (selectedIndex >= start + 8)
                    {
                        start++;
                        // Near the end the window is pinned to the last eight songs; with 26
                        // songs, moving to index 24 raises start from 16 to 17, and since 17 + 8
                        // >= 25, start becomes 18, so rows 18 to 25 are shown.
                        if (start + 8 >= Songs.Count - 1)
                        {
                            start = Songs.Count - 8;
                        }
                    }
                }

                if ((previousKeyboard.IsKeyUp(GameManager.KEY_JUMP) && currentKeyboard.IsKeyDown(GameManager.KEY_JUMP)) ||
                    (previousGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP) && currentGamepad.IsButtonDown(GameManager.GAMEPAD_JUMP)))
                {
                    // Locked songs only beep; an unlocked one updates the caption and starts
                    // playback.
                    if (Songs[selectedIndex].SongUnlocked())
                    {
                        CurrentSong = string.Format("\"{0}\" - {1}", Songs[selectedIndex].Title, Songs[selectedIndex].Artist);
                        GameManager.PlaySong(Songs[selectedIndex].CueName);
                    }
                    else
                    {
                        GameEngine.Sounds.SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0f, 0f);
                    }
                }

                if ((previousKeyboard.IsKeyUp(GameManager.KEY_BACKDASH) && currentKeyboard.IsKeyDown(GameManager.KEY_BACKDASH)) ||
                    (previousGamepad.IsButtonUp(GameManager.GAMEPAD_BACKDASH) && currentGamepad.IsButtonDown(GameManager.GAMEPAD_BACKDASH)))
                {
                    // Closing also halts the player's input.
                    GameManager.ShowingJukebox = false;
                    GameManager.player.HaltInput();
                }
            }
        }

        public static void Draw(SpriteBatch spritebatch, float x, float y)
        {
            // Nothing is drawn when both coordinates are zero; otherwise everything is inset by 4
            // px.
            if (x == 0 && y == 0) return;

            x += 4;
            y += 4;

            if (GameManager.ShowingJukebox)
            {
                spritebatch.End();
                spritebatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);

                float tempY = y;
                // Draws at most eight rows from start, 30 px apart, skipping indices past the
                // list; the selected row uses CurrentColor1, the others CurrentColor2, and locked
                // songs show as "???".
                for (int i = start; i < start + 8; i++)
                {
                    if (i < Songs.Count)
                    {
                        Color color = new Color(GameManager.CurrentColor2);
                        if (selectedIndex == i)
                        {
                            color = new Color(GameManager.CurrentColor1);
                        }
                        if (Songs[i].SongUnlocked())
                        {
                            spritebatch.DrawString(GameManager.font, string.Format("\"{0}\" - {1}", Songs[i].Title, Songs[i].Artist), new Vector2(x, tempY), color);
                        }
                        else
                        {
                            spritebatch.DrawString(GameManager.font, "???", new Vector2(x, tempY), color);
                        }
                        tempY += 30;
                    }
                }
                spritebatch.DrawString(GameManager.font, "PLAY", new Vector2(x + 168f, y + 268f), new Color(GameManager.CurrentColor1));
                spritebatch.DrawString(GameManager.font, "BACK", new Vector2(x + 330f, y + 268f), new Color(GameManager.CurrentColor1));
                // Text is drawn in a plain batch; the batch is then reopened with point sampling
                // and ColorSwapEffect for the button icons and left open for the caller.
                spritebatch.End();

                SamplerState ss = new SamplerState();
                ss.Filter = TextureFilter.Point;
                ss.AddressU = TextureAddressMode.Clamp;
                ss.AddressV = TextureAddressMode.Clamp;

                spritebatch.Begin(SpriteSortMode.Immediate,
                    BlendState.AlphaBlend,
                    ss,
                    DepthStencilState.Default,
                    RasterizerState.CullNone,
                    GameManager.ColorSwapEffect);

                // The button icons sit beside the PLAY and BACK labels, 92 px to their right and 8
                // px higher.
                GamePadButton.Draw(GameManager.GAMEPAD_JUMP, spritebatch, (int)x + 260, (int)y + 260);
                GamePadButton.Draw(GameManager.GAMEPAD_BACKDASH, spritebatch, (int)x + 422, (int)y + 260);
            }
            else
            {
                // In the hidden mode the same batch switching applies: the caption is drawn plain,
                // and the level row is drawn in the reopened batch.
                spritebatch.End();
                spritebatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
                spritebatch.DrawString(GameManager.font, CurrentSong, new Vector2(x, y), new Color(GameManager.CurrentColor1));
                spritebatch.End();

                SamplerState ss = new SamplerState();
                ss.Filter = TextureFilter.Point;
                ss.AddressU = TextureAddressMode.Clamp;
                ss.AddressV = TextureAddressMode.Clamp;

                spritebatch.Begin(SpriteSortMode.Immediate,
                                    BlendState.AlphaBlend,
                                    ss,
                                    DepthStencilState.Default,
                                    RasterizerState.CullNone,
                                    GameManager.ColorSwapEffect);

                // The levels are drawn 240 px below the caption, stepping 52 px to the right each.
                float tempX = x;
                foreach(JukeboxLevel level in levels)
                {
                    level.Draw(spritebatch, tempX, y + 240);
                    tempX += 52f;
                }
            }
        }
    }
}
