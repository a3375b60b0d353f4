/*
 * Maps level names to Steam time-attack leaderboard names, submits a finishing time, and runs the
 * leaderboard screen shown after a run. AddLeaderboardItem stores the run's item and level name
 * and hands the time to SteamHelper. Update and Draw then run each frame against the shared static
 * state, with Items holding the ranked entries to show. Update advances the flash and input timers
 * and reads the jump and backdash presses that leave the screen. Draw renders up to ten rows, an
 * extra row for the local player when they are outside those rows, and the logo, title and button
 * prompts.
 */
using System;
using GameEngine;
using System.Collections.Generic;
using Steamworks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Leaderboards
{
    public static class LeaderboardHandler
    {
        /// <summary>
        /// Each of these names reaches SteamHelper.WriteToLeaderboard as the board name through
        /// GetLeaderboardID, and Draw also shows it as the screen title.
        /// </summary>
        public static string BossRushID = "Boss Rush Leaders";
        public static string WashingtonDCID = "Washington DC - Time Attack";
        public static string NYCID = "New York City - Time Attack";
        public static string MountStHelensID = "Mount St Helens - Time Attack";
        public static string VolcanoCoreID = "Volcano Core - Time Attack";
        public static string PWSID = "Prince W Sound - Time Attack";
        public static string ValdezID = "Valdez - Time Attack";
        public static string ManaguaID = "Managua - Time Attack";
        public static string GrenadaID = "Grenada - Time Attack";
        public static string FalklandsID = "Falklands - Time Attack";
        public static string RobbenIslandID = "Robben Island - Time Attack";
        public static string BerlinID = "Berlin - Time Attack";
        public static string TripoliID = "Tripoli - Time Attack";
        public static string GdanskID = "Gdansk - Time Attack";
        public static string TehranID = "Tehran - Time Attack";
        public static string AfghanistanID = "Afganistan - Time Attack";
        public static string BhopalID = "Bhopal - Time Attack";
        public static string TienenmanSquareID = "Beijing - Time Attack";
        public static string MirID = "Mir - Time Attack";
        public static string SiberiaID = "Siberia - Time Attack";
        public static string PripyatID = "Pripyat - Time Attack";
        public static string MoscowID = "Moscow - Time Attack";
        /// <summary>
        /// The item from the last AddLeaderboardItem call; Draw falls back to it, renamed, when
        /// Items is empty.
        /// </summary>
        private static LeaderboardItem CurrentPlayerItem;

        /// <summary>
        /// Level name given to AddLeaderboardItem, which Update checks for a "BOSS" prefix to
        /// choose how to leave the screen. It stays empty until the first submission.
        /// </summary>
        private static string CurrentLeaderboard = string.Empty;
        private static string CurrentScreen = "INITIALS";
        private static ELeaderboardDataRequest leaderboardScope = ELeaderboardDataRequest.k_ELeaderboardDataRequestGlobal;
        /// <summary>
        /// Ranked entries in display order, so index 0 is drawn as rank 1. Only the first ten are
        /// listed; the rest are searched only to find the local player's rank.
        /// </summary>
        public static List<LeaderboardItem> Items = new List<LeaderboardItem>();

        private static bool buttonUp = false;
        private static int buttonTime = 0;
        private static int buttonTimeTotal = 500;

        /// <summary>
        /// inputTime counts up from zero and is not reset anywhere in this class, so presses are
        /// ignored only until 2000 ms of updates have accumulated and are read on every frame after
        /// that.
        /// </summary>
        private static int inputTime = 0;
        private static int inputTimeTotal = 2000;

        /// <summary>
        /// flashTime toggles flashOn every 150 ms, and Draw uses flashOn to alternate the local
        /// player's row between two colors.
        /// </summary>
        private static int flashTime = 0;
        private static int flashTimeTotal = 150;
        private static bool flashOn = false;

        /// <summary>
        /// Set when the local player's persona name is among the first ten entries; Draw reads it
        /// to decide whether to add a separate row for the player.
        /// </summary>
        private static bool containsPlayer = false;

        private static GameEngine.WorldMap.WorldMapHandler.UnlockSequence ng;

        /// <summary>
        /// Upper-cases the map name so matching ignores case, e.g. "nyc" gives NYCID. CHERNOBYL and
        /// CHERNOBYLFALL share PripyatID, any unmatched name returns an empty string, and a null
        /// name throws on ToUpper.
        /// </summary>
        public static string GetLeaderboardID(string mapName)
        {
            switch (mapName.ToUpper())
            {
                case "WASHINGTONDC":
                    return WashingtonDCID;
                case "MOSCOW":
                    return MoscowID;
                case "CHERNOBYL":
                case "CHERNOBYLFALL":
                    return PripyatID;
                case "SIBERIA":
                    return SiberiaID;
                case "BOSSRUSH":
                    return BossRushID;
                case "NYC":
                    return NYCID;
                case "STHELENS":
                    return MountStHelensID;
                case "VOLCANO":
                    return VolcanoCoreID;
                case "PWS":
                    return PWSID;
                case "VALDEZ":
                    return ValdezID;
                case "NICARAGUA":
                    return ManaguaID;
                case "GRENADA":
                    return GrenadaID;
                case "FALKLANDS":
                    return FalklandsID;
                case "CAPETOWN":
                    return RobbenIslandID;
                case "BERLIN":
                    return BerlinID;
                case "TRIPOLI":
                    return TripoliID;
                case "WARSAW":
                    return GdanskID;
                case "IRAN":
                    return TehranID;
                case "AFGHAN":
                    return AfghanistanID;
                case "INDIA":
                    return BhopalID;
                case "CHINA":
                    return TienenmanSquareID;
                case "MIR":
                    return MirID;
            }

            return string.Empty;
        }


        public static void Initialize(string leaderboardID)
        {
        }


        /// <summary>
        /// Records the item and level name for Update and Draw, then submits
        /// item.TimeInMilliseconds to the board named by GetLeaderboardID(leaderboardName), passing
        /// onSuccess and onFail straight to SteamHelper.
        /// </summary>
        public static void AddLeaderboardItem(LeaderboardItem item, string leaderboardName, SteamInvoke onSuccess, SteamInvoke onFail)
        {
            CurrentPlayerItem = item;
            CurrentLeaderboard = leaderboardName;
            CurrentScreen = "LEADERBOARD";
            Initialize(GetLeaderboardID(leaderboardName));
            SteamHelper.WriteToLeaderboard(GetLeaderboardID(leaderboardName), item.TimeInMilliseconds, onSuccess, onFail);
        }

        /// <summary>
        /// Runs each frame while the leaderboard is showing. Timers advance by the frame's elapsed
        /// milliseconds, and a button counts only on the frame it goes from up to down, so holding
        /// it does not repeat the action.
        /// </summary>
        public static void Update(GameTime gameTime, KeyboardState previousKeyboardState, KeyboardState currentKeyboardState, GamePadState previousGamepadState, GamePadState currentGamepadState)
        {
            buttonTime += gameTime.ElapsedGameTime.Milliseconds;
            flashTime += gameTime.ElapsedGameTime.Milliseconds;
            inputTime += gameTime.ElapsedGameTime.Milliseconds;

            if (buttonTime >= buttonTimeTotal)
            {
                buttonTime = 0;
                buttonUp = !buttonUp;
            }
            if (flashTime >= flashTimeTotal)
            {
                flashTime = 0;
                flashOn = !flashOn;
            }

            // Reset and recomputed every frame by comparing each of the first ten names with the
            // Steam persona name.
            containsPlayer = false;
            int i = Items.Count;
            if (i > 10)
                i = 10;
            for (int index = 0; index < i; index++)
            {
                LeaderboardItem item = Items[index];
                if (Utilities.GetPersonaName() == item.PlayerName)
                {
                    containsPlayer = true;
                }
            }

            // Jump leaves the screen on every board; backdash acts only on boss rush boards.
            if (inputTime >= inputTimeTotal)
            {
                if ((previousKeyboardState.IsKeyUp(GameManager.KEY_JUMP) && currentKeyboardState.IsKeyDown(GameManager.KEY_JUMP)) || (previousGamepadState.IsButtonUp(GameManager.GAMEPAD_JUMP) && currentGamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP)))
                {
                    // A level name such as "BOSSRUSH" restarts the boss rush: flags switch from
                    // leaderboard to cutscene, the map name and title bar are reset, the fade-in
                    // restarts and the run reloads. Any other name shows the world map unlock
                    // sequence with an empty callback.
                    if (CurrentLeaderboard.StartsWith("BOSS"))
                    {
                        GameManager.ShowingCutscene = true;
                        GameManager.ShowingLeaderboard = false;
                        GameEngine.Cutscenes.CutsceneManager.Initialize("missing",GameManager.contentManager);
                        MapHandler.MapName = "BOSSRUSH";
                        MapHandler.TitleBar = GameManager.TitleBar;
                        GameManager.ResetFadeIn();
                        GameManager.LoadBossRush();
                    }
                    else
                    {
                        GameEngine.WorldMap.WorldMapHandler.ShowUnlockSequence(new GameEngine.WorldMap.WorldMapHandler.UnlockSequence(() => { }), 1000);
                        GameManager.ShowingLeaderboard = false;
                    }
                }

                // Pressing backdash on a board whose name starts with "BOSS" calls
                // GameManager.ExitGame; on other boards it does nothing.
                if ((previousKeyboardState.IsKeyUp(GameManager.KEY_BACKDASH) && currentKeyboardState.IsKeyDown(GameManager.KEY_BACKDASH)) || (previousGamepadState.IsButtonUp(GameManager.GAMEPAD_BACKDASH) && currentGamepadState.IsButtonDown(GameManager.GAMEPAD_BACKDASH)))
                {
                    if (CurrentLeaderboard.StartsWith("BOSS"))
                    {
                        GameManager.ExitGame();
                    }
                }
            }
        }

        /// <summary>
        /// Draws in four batches: text in deferred mode; the logo and button icons in immediate
        /// mode with a point-clamp sampler and the color swap effect; the centred title; then a
        /// final immediate batch that is still begun at return, so an End must follow before this
        /// SpriteBatch can Begin again.
        /// </summary>
        public static void Draw(SpriteBatch spriteBatch)
        {
            GameManager.Graphics.Clear(new Color(GameManager.CurrentColor4));

            int rank = 1;

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            // Top is the running y coordinate: the header sits at 335, rows start 50 px lower, and
            // each row steps down 25 px.
            int Top = 335;

            spriteBatch.DrawString(GameManager.font, "RANK", new Vector2(240, Top), new Color(GameManager.CurrentColor1));
            spriteBatch.DrawString(GameManager.font, "PLAYER", new Vector2(350, Top), new Color(GameManager.CurrentColor1));
            // Setting the origin to the measured text width right-aligns "BEST TIME" so its right
            // edge lands at x 1040.
            spriteBatch.DrawString(GameManager.font, "BEST TIME", new Vector2(1040, Top), new Color(GameManager.CurrentColor1), 0f, new Vector2(GameManager.font.MeasureString("BEST TIME").X, 0), 1f, SpriteEffects.None, 0f);
            spriteBatch.DrawString(GameManager.font, "--------------------------------------------------------------", new Vector2(240, Top + 25), new Color(GameManager.CurrentColor1));

            Top += 50;

            if (Items != null)
            {
                // Caps the listing at ten rows, the same ten entries Update checks for the player.
                int items = LeaderboardHandler.Items.Count;
                if (items > 10)
                    items = 10;

                for (int i = 0; i < items; i++)
                {
                    LeaderboardItem item = LeaderboardHandler.Items[i];
                    // Null entries are skipped before rank++, so ranks stay consecutive across the
                    // drawn rows.
                    if (item == null) { continue; }
                    Color c = new Color(GameManager.CurrentColor2);
                    if (flashOn && Utilities.GetPersonaName() == item.PlayerName)
                    {
                        containsPlayer = true;
                        c = new Color(GameManager.CurrentColor3);
                    }
                    if (flashOn && Utilities.GetPersonaName() == item.PlayerName)
                    {
                        containsPlayer = true;
                        c = new Color(GameManager.CurrentColor3);
                    }
                    spriteBatch.DrawString(GameManager.font, rank.ToString(), new Vector2(240, Top), c);
                    spriteBatch.DrawString(GameManager.font, item.PlayerName, new Vector2(350, Top), c);

                    // Splits the time into minutes, seconds and a third field scaled from the
                    // leftover milliseconds by 0.6 and then divided by 10, giving 0 to 59.
                    // Example: 75500 ms gives 75 s and 500 ms; 500 * 0.6 = 300 and 300 / 10 = 30;
                    // 75 s is 1 min 15 s, so the row shows 01:15:30.
                    long scoreMS = item.TimeInMilliseconds / 1000;
                    int scoreThousandSeconds = (int)((item.TimeInMilliseconds % 1000) * 0.6);
                    scoreThousandSeconds /= 10;
                    long scoreMinutes = scoreMS / 60;
                    scoreMS -= scoreMinutes * 60;

                    // Right-aligned at x 1020 by using the measured width of the same string as
                    // the origin.
                    spriteBatch.DrawString(GameManager.font, scoreMinutes.ToString("00") + ":" + scoreMS.ToString("00") + ":" + scoreThousandSeconds.ToString("00"), new Vector2(1020, Top), c, 0f, new Vector2(GameManager.font.MeasureString(scoreMinutes.ToString("00") + ":" + scoreMS.ToString("00") + ":" + scoreThousandSeconds.ToString("00")).X, 0), 1f, SpriteEffects.None, 0f);

                    rank++;
                    Top += 25;
                }

                // When the local player is not in the top ten, one extra row is drawn below the
                // list showing their rank in the full list.
                if (!containsPlayer)
                {
                    LeaderboardItem currentPlayer = null;
                    rank = 1;
                    // rank counts the non-null entries before the first name match; e.g. a match
                    // at index 12 with no nulls before it gives rank 13. With no match, rank ends
                    // one past the non-null count.
                    foreach (LeaderboardItem item in LeaderboardHandler.Items)
                    {
                        if (item == null) { continue; }
                        if (item.PlayerName == Utilities.GetPersonaName())
                        {
                            currentPlayer = item;
                            break;
                        }
                        rank++;
                    }
                    string rankStr = rank.ToString();
                    // An empty list shows "..." as the rank and the stored submission under a
                    // disconnected label; this writes the new name into CurrentPlayerItem itself
                    // and relies on AddLeaderboardItem having set it.
                    if (LeaderboardHandler.Items.Count == 0)
                    {
                        rankStr = "...";
                        CurrentPlayerItem.PlayerName = "PLAYER 1 [DISCONNECTED]";
                        currentPlayer = CurrentPlayerItem;
                    }

                    Color c = new Color(GameManager.CurrentColor2);
                    // Unlike the list rows, this row flashes without a name check.
                    if (flashOn)
                    {
                        c = new Color(GameManager.CurrentColor3);
                    }
                    // With no matching entry in a non-empty list, a temporary row is built from
                    // the persona name and GameManager.BossRushTime.
                    if (currentPlayer == null)
                    {
                        currentPlayer = new LeaderboardItem();
                        currentPlayer.PlayerName = Utilities.GetPersonaName();
                        currentPlayer.TimeInMilliseconds = GameManager.BossRushTime;
                    }
                    spriteBatch.DrawString(GameManager.font, rankStr, new Vector2(240, Top), c);
                    spriteBatch.DrawString(GameManager.font, currentPlayer.PlayerName, new Vector2(350, Top), c);

                    long scoreMS = currentPlayer.TimeInMilliseconds / 1000;
                    int scoreThousandSeconds = (int)((currentPlayer.TimeInMilliseconds % 1000) * 0.6);
                    scoreThousandSeconds /= 10;
                    long scoreMinutes = scoreMS / 60;
                    scoreMS -= scoreMinutes * 60;

                    spriteBatch.DrawString(GameManager.font, scoreMinutes.ToString("00") + ":" + scoreMS.ToString("00") + ":" + scoreThousandSeconds.ToString("00"), new Vector2(1020, Top), c, 0f, new Vector2(GameManager.font.MeasureString(scoreMinutes.ToString("00") + ":" + scoreMS.ToString("00") + ":" + scoreThousandSeconds.ToString("00")).X, 0), 1f, SpriteEffects.None, 0f);
                }
            }
            // Prompt labels follow GameManager.InBossRush: BACK plus RETRY during boss rush,
            // otherwise only RETURN.
            if(GameManager.InBossRush)
                spriteBatch.DrawString(GameManager.font, "BACK", new Vector2(90, 636), new Color(GameManager.CurrentColor1));
            if (GameManager.InBossRush)
                spriteBatch.DrawString(GameManager.font, "RETRY", new Vector2(1050, 636), new Color(GameManager.CurrentColor1));
            else
                spriteBatch.DrawString(GameManager.font, "RETURN", new Vector2(1025, 636), new Color(GameManager.CurrentColor1));

            spriteBatch.End();
            // Point filtering with clamped addressing draws the logo and button icons without
            // smoothing or edge wrapping.
            SamplerState PointClamp = new SamplerState();
            PointClamp.Filter = TextureFilter.Point;
            PointClamp.AddressU = TextureAddressMode.Clamp;
            PointClamp.AddressV = TextureAddressMode.Clamp;
            spriteBatch.Begin(SpriteSortMode.Immediate,BlendState.AlphaBlend,PointClamp,DepthStencilState.Default,RasterizerState.CullNone,GameManager.ColorSwapEffect);

            // The logo is tinted with MapHandler.Hue and drawn through the color swap effect set
            // on this batch.
            spriteBatch.Draw(GameManager.PausePanelLogo, new Rectangle(418,50,440,252),MapHandler.Hue);
            GamePadButton.Draw(GameManager.GAMEPAD_JUMP, spriteBatch, 1150, 630);
            if (GameManager.InBossRush)
                GamePadButton.Draw(GameManager.GAMEPAD_BACKDASH, spriteBatch, 175, 630);

            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
            // The title is the board name for MapHandler.MapName, centred on (640, 315) by using
            // half its measured size as the origin; an unmatched map name draws an empty string.
            spriteBatch.DrawString(GameManager.font, GetLeaderboardID(MapHandler.MapName), new Vector2(640, 315), new Color(GameManager.CurrentColor1), 0, GameManager.font.MeasureString(GetLeaderboardID(MapHandler.MapName)) / 2, 1, SpriteEffects.None, 0);
            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, PointClamp, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
        }
    }
}
