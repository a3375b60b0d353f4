/*
 * Central static controller for dialogue. Initialize loads box and portrait textures and parses
 * dialoguetext.xml into DialogueItems, keyed by tile name. Update runs each frame with keyboard
 * and gamepad states: when CurrentDialogue is empty it checks a fixed priority list of game-state
 * triggers, then the tile under the player, then a world-map hint. When a dialogue is current,
 * Update feeds it input until it is no longer active, then clears the state and runs
 * OnAfterDialogue once. DialoguesShown records played keys so most triggers fire only once;
 * TriggerDialogue and ShowDialogue start dialogues from outside.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using GameEngine.Cutscenes;
using GameEngine.Enemies;
using GameEngine.Entities;
using GameEngine.WorldMap;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;

namespace GameEngine.Dialogue
{
    public static class DialogueHandler
    {
        /// <summary>
        /// Ensure the boss-rush and time-attack result dialogues are shown once, until Reset clears
        /// them.
        /// </summary>
        public static bool ShowedBossRushComplete = false;
        public static bool ShowedTimeAttackComplete = false;
        /// <summary>
        /// Holds the unformatted first-entry text of a result dialogue, so the after-dialogue
        /// callback can restore the template with its placeholders for the next run.
        /// </summary>
        public static string OriginalBossRushDialogue = string.Empty;
        /// <summary>
        /// Invoked once when the current dialogue stops being active, then set back to null;
        /// assigning it again replaces any pending callback.
        /// </summary>
        public static AfterDialogueDelegate OnAfterDialogue = null;
        /// <summary>
        /// Keyed by each item's tilename attribute, which is the same string compared against the
        /// player's onTile.
        /// </summary>
        public static Dictionary<string, DialogueItem> DialogueItems = new Dictionary<string, DialogueItem>();
        public static Dictionary<string, Texture2D> Images = new Dictionary<string, Texture2D>();

        /// <summary>
        /// Empty means no dialogue is running, and Update uses this to choose between finding a new
        /// dialogue and advancing the current one.
        /// </summary>
        public static string CurrentDialogue = string.Empty;
        public static string PlayerTriggeredDialogue = string.Empty;
        public static bool ShowingDialogue = false;
        /// <summary>
        /// Keys that have already played. Most triggers skip keys found here, so removing a key
        /// lets that dialogue play again.
        /// </summary>
        public static List<string> DialoguesShown = new List<string>();

        /// <summary>
        /// Clears the per-run flags and the current dialogue but keeps DialoguesShown, except for
        /// dialoguetext:25, which is removed so it can show again.
        /// </summary>
        public static void Reset()
        {
            DialogueHandler.ShowedBossRushComplete = false;
            DialogueHandler.ShowedTimeAttackComplete = false;
            DialogueHandler.ShowingDialogue = false;
            DialogueHandler.CurrentDialogue = string.Empty;

            if (DialogueHandler.DialoguesShown.Contains("dialoguetext:25"))
                DialogueHandler.DialoguesShown.Remove("dialoguetext:25");
        }

        /// <summary>
        /// Makes every dialogue eligible to play again.
        /// </summary>
        public static void ResetAllDialogues()
        {
            DialogueHandler.DialoguesShown.Clear();
        }

        /// <summary>
        /// Must run only once: Dictionary.Add throws on a key that already exists, so a second call
        /// fails on the first image.
        /// </summary>
        public static void Initialize(ContentManager Content)
        {
            Images.Add("dialogueboxleft", Content.Load<Texture2D>("DialogueBoxLeft"));
            Images.Add("dialogueboxright", Content.Load<Texture2D>("DialogueBoxRight"));
            Images.Add("rad", Content.Load<Texture2D>("DialogueBox_Rad"));
            Images.Add("dry", Content.Load<Texture2D>("DialogueBox_Dr.-Y"));
            Images.Add("drysad", Content.Load<Texture2D>("DialogueBox_DrYSad"));
            Images.Add("divo", Content.Load<Texture2D>("DialogueBox_Divo"));
            Images.Add("reagan", Content.Load<Texture2D>("DialogueBox_Reagan"));
            Images.Add("maddonna", Content.Load<Texture2D>("DialogueBox_Mad-Donna"));
            Images.Add("deceivicon", Content.Load<Texture2D>("DialogueBox_Deceivicon"));
            Images.Add("punkrawk", Content.Load<Texture2D>("DialogueBox_PunkRawk"));
            Images.Add("medved", Content.Load<Texture2D>("DialogueBox_Medved"));
            Images.Add("thatcher", Content.Load<Texture2D>("DialogueBox_Thatcher"));
            Images.Add("princevaldez", Content.Load<Texture2D>("DialogueBox_prince"));
            Images.Add("popczar", Content.Load<Texture2D>("DialogueBox_PopCzar"));
            Images.Add("mermaid", Content.Load<Texture2D>("DialogueBox_Mermaid"));
            Images.Add("megamaggie", Content.Load<Texture2D>("DialogueBox_maggie"));
            Images.Add("iceman", Content.Load<Texture2D>("DialogueBox_IceMan"));
            Images.Add("herrmetal", Content.Load<Texture2D>("DialogueBox_HerrMetal"));
            Images.Add("gorba", Content.Load<Texture2D>("DialogueBox_Gorba"));
            Images.Add("contra", Content.Load<Texture2D>("DialogueBox_Contra"));

            Images.Add("exciterad", Content.Load<Texture2D>("DialogueBox_exciteRad"));
            Images.Add("ghostblaster", Content.Load<Texture2D>("DialogueBox_ghostBlaster"));
            Images.Add("herrmetalb", Content.Load<Texture2D>("DialogueBox_HerrMetalB"));
            Images.Add("diva", Content.Load<Texture2D>("DialogueBox_Diva"));
            Images.Add("lech", Content.Load<Texture2D>("DialogueBox_Lech"));
            Images.Add("mandela", Content.Load<Texture2D>("DialogueBox_Mandela"));
            Images.Add("mavrick", Content.Load<Texture2D>("DialogueBox_maverick"));
            Images.Add("medved2", Content.Load<Texture2D>("DialogueBox_Medved2"));
            Images.Add("medvedintro", Content.Load<Texture2D>("DialogueBox_MedvedIntro"));
            Images.Add("mermaidb", Content.Load<Texture2D>("DialogueBox_MermaidB"));
            Images.Add("sadrad", Content.Load<Texture2D>("DialogueBox_sadRad"));
            Images.Add("seriousreagan", Content.Load<Texture2D>("DialogueBox_SeriousReagan"));
            Images.Add("sniper", Content.Load<Texture2D>("DialogueBox_Sniper"));

            // Items are the child elements of the first <dialogue> element; First throws if the
            // document has none.
            XDocument dialogue = XDocument.Load(TitleContainer.OpenStream("dialoguetext.xml"));
            var allitems = from p in dialogue.Descendants("dialogue").First().Elements()
                           select p;
            foreach (var item in allitems)
            {
                DialogueItem di = new DialogueItem();
                // tilename is required, and First throws InvalidOperationException when it is
                // missing.
                di.TileName = item.Attributes("tilename").First().Value;
                // playertriggered and skip are optional; when present, bool.Parse accepts only
                // true or false in any letter case.
                if (item.Attributes("playertriggered").Count() > 0)
                {
                    di.PlayerTriggered = bool.Parse(item.Attributes("playertriggered").First().Value);
                }
                if (item.Attributes("skip").Count() > 0)
                {
                    di.Skippable = bool.Parse(item.Attributes("skip").First().Value);
                }

                di.Entries = new List<DialogueEntry>();
                // Every child node is cast to XElement, and each one must carry align, image and
                // text attributes; entries keep document order.
                foreach (XElement node in item.Nodes())
                {
                    DialogueEntry e = new DialogueEntry();
                    e.Alignment = node.Attributes("align").First().Value;
                    e.Image = node.Attributes("image").First().Value;
                    e.Text = node.Attributes("text").First().Value;

                    di.Entries.Add(e);
                }

                // When a tilename repeats, the first item is kept and later ones are ignored.
                if (!DialogueItems.ContainsKey(di.TileName))
                    DialogueItems.Add(di.TileName, di);
            }
        }

        /// <summary>
        /// Does nothing if the dialogue already played or another is on screen. The key must exist
        /// in DialogueItems, or the indexer throws KeyNotFoundException. Because dialoguetext:25 is
        /// never recorded here, it can be triggered again and again.
        /// </summary>
        public static void TriggerDialogue(string dialogue)
        {
            if (!DialoguesShown.Contains(dialogue) && !ShowingDialogue)
            {
                //if tile isn't dialog25 (timelimit)
                if (dialogue != "dialoguetext:25")
                {
                    DialoguesShown.Add(dialogue);
                }

                ShowingDialogue = true;
                CurrentDialogue = dialogue;
                DialogueItems[CurrentDialogue].StartDialogue();
            }
        }

        public static void Update(GameTime gameTime, KeyboardState previousKeyboardState, KeyboardState currentKeyboardState, GamePadState previousGamepadState, GamePadState currentGamepadState)
        {
            // These two checks clear the prompt when the player is off any dialogue tile or is on
            // one that starts by itself; the player-triggered branch below sets it again.
            if (String.IsNullOrEmpty(GameManager.player.onTile) || !DialogueItems.ContainsKey(GameManager.player.onTile))
                GameManager.player.ShowingDialogueTrigger = false;
            if (!String.IsNullOrEmpty(GameManager.player.onTile) && DialogueItems.ContainsKey(GameManager.player.onTile) && !DialogueItems[GameManager.player.onTile].PlayerTriggered)
                GameManager.player.ShowingDialogueTrigger = false;

            // Only one trigger is handled per frame, in this order: slide hint, bits hint,
            // boss-rush retry, boss-rush result, time-attack result, tile dialogue, world-map
            // hint.
            if (string.IsNullOrEmpty(CurrentDialogue))
            {
                // The Explained flags are set as the hint starts, so each hint plays at most once
                // per flag.
                if (GameManager.PowerupAllocatedLevel_DashBattery > 0 && !GameManager.ExplainedHowToSlide)
                {
                    GameManager.ExplainedHowToSlide = true;
                    DialoguesShown.Add("dialoguetext:1011");
                    ShowingDialogue = true;
                    CurrentDialogue = "dialoguetext:1011";
                    DialogueItems[CurrentDialogue].StartDialogue();
                }
                else if (GameManager.player.BitsAdded && !GameManager.ExplainedBits)
                {
                    GameManager.ExplainedBits = true;
                    DialoguesShown.Add("dialoguetext:102");
                    ShowingDialogue = true;
                    CurrentDialogue = "dialoguetext:102";
                    DialogueItems[CurrentDialogue].StartDialogue();
                }
                else if (GameManager.DiedInBossRush && !GameManager.BossRushComplete)
                {
                    // Dropping 103 from DialoguesShown lets it play again; 104 then plays. After
                    // 104 closes, the callback enters cutscene mode, sets the map name to BOSSRUSH
                    // and reloads the boss rush.
                    DialoguesShown.Remove("dialoguetext:103");
                    ShowingDialogue = true;
                    CurrentDialogue = "dialoguetext:104";
                    DialogueHandler.OnAfterDialogue = () =>
                        {
                            GameManager.ShowingCutscene = true;
                            GameManager.ShowingLeaderboard = false;
                            CutsceneManager.Initialize("missing", GameManager.contentManager);
                            MapHandler.MapName = "BOSSRUSH";
                            MapHandler.TitleBar = GameManager.TitleBar;
                            GameManager.ResetFadeIn();
                            GameManager.LoadBossRush();
                        };
                    DialogueItems[CurrentDialogue].StartDialogue();
                }
                else if (GameManager.BossRushComplete && !ShowedBossRushComplete)
                {
                    // Boss-rush result: submits this run's time to the leaderboard. The dialogue
                    // that follows is started by whichever callback AddLeaderboardItem invokes.
                    ShowedBossRushComplete = true;
                    DialoguesShown.Remove("dialoguetext:103");
                    ShowingDialogue = true;
                    {
                        CurrentDialogue = "dialoguetext:105";
                        // Worked example: BossRushTime 125500 gives 125 seconds and (500 * .6) /
                        // 10 = 30 for the last field, then 2 minutes and 5 seconds, so the string
                        // is "02:05:30". The last field ranges 0–59, because 999 * .6 truncates to
                        // 599.
                        int seconds = GameManager.BossRushTime / 1000;
                        int milliseconds = (int)((((GameManager.BossRushTime % 1000) * .6)));
                        milliseconds = milliseconds / 10;

                        int minutes = seconds / 60;
                        seconds -= minutes * 60;

                        GameEngine.Leaderboards.LeaderboardItem item = new GameEngine.Leaderboards.LeaderboardItem();
                        item.PlayerName = Utilities.GetPersonaName();
                        item.TimeInMilliseconds = GameManager.BossRushTime;
                        // The first callback shows dialoguetext:105 and, after it closes, reloads
                        // entries from Steam before showing the leaderboard. The second callback
                        // shows dialoguetext:1051 and shows the leaderboard without reloading.
                        // Both recompute the time from BossRushTime.
                        GameEngine.Leaderboards.LeaderboardHandler.AddLeaderboardItem(item, MapHandler.MapName.ToUpper(), new SteamInvoke(() =>
                        {
                            CurrentDialogue = "dialoguetext:105";

                            seconds = GameManager.BossRushTime / 1000;
                            milliseconds = (int)((((GameManager.BossRushTime % 1000) * .6)));
                            milliseconds = milliseconds / 10;

                            minutes = seconds / 60;
                            seconds -= minutes * 60;

                            GameEngine.Leaderboards.LeaderboardItem localitem = new GameEngine.Leaderboards.LeaderboardItem();
                            localitem.PlayerName = Utilities.GetPersonaName();
                            localitem.TimeInMilliseconds = GameManager.BossRushTime;
                            // The template is saved before String.Format fills {0}, because the
                            // formatted text replaces it in the shared DialogueItem; without
                            // restoring it, a later run would have no placeholder to fill.
                            DialogueHandler.OriginalBossRushDialogue = DialogueItems[CurrentDialogue].Entries[0].Text;
                            DialogueItems[CurrentDialogue].Entries[0].Text =
                                                String.Format(DialogueItems[CurrentDialogue].Entries[0].Text, 
                                                minutes.ToString("00") + ":" + seconds.ToString("00") + ":" + milliseconds.ToString("00"));

                            DialogueItems[CurrentDialogue].StartDialogue();
                            DialogueHandler.OnAfterDialogue = () =>
                            {
                                DialogueHandler.DialogueItems["dialoguetext:105"].Entries[0].Text = DialogueHandler.OriginalBossRushDialogue;

                                // If Steam returns no entries, the local result is added so the
                                // list is not empty. Sorting by TimeInMilliseconds in ascending
                                // order puts the fastest time first.
                                GameEngine.Leaderboards.LeaderboardHandler.Items = SteamHelper.GetLeaderboardEntries();
                                if (GameEngine.Leaderboards.LeaderboardHandler.Items.Count == 0)
                                    GameEngine.Leaderboards.LeaderboardHandler.Items.Add(localitem);
                                GameEngine.Leaderboards.LeaderboardHandler.Items.Sort((l1, l2) => l1.TimeInMilliseconds.CompareTo(l2.TimeInMilliseconds));

                                GameManager.ShowLeaderboard();
                            };
                        }), new SteamInvoke(() =>
                        {
                            CurrentDialogue = "dialoguetext:1051";

                            seconds = GameManager.BossRushTime / 1000;
                            milliseconds = (int)((((GameManager.BossRushTime % 1000) * .6)));
                            milliseconds = milliseconds / 10;

                            minutes = seconds / 60;
                            seconds -= minutes * 60;

                            DialogueHandler.OriginalBossRushDialogue = DialogueItems[CurrentDialogue].Entries[0].Text;
                            DialogueItems[CurrentDialogue].Entries[0].Text =
                                                String.Format(DialogueItems[CurrentDialogue].Entries[0].Text,
                                                minutes.ToString("00") + ":" + seconds.ToString("00") + ":" + milliseconds.ToString("00"));

                            DialogueItems[CurrentDialogue].StartDialogue();
                            DialogueHandler.OnAfterDialogue = () =>
                            {
                                DialogueHandler.DialogueItems["dialoguetext:1051"].Entries[0].Text = DialogueHandler.OriginalBossRushDialogue;

                                GameManager.ShowLeaderboard();
                            };
                        }));
                    }
                }
                else if (GameManager.TimeAttackComplete && !ShowedTimeAttackComplete)
                {
                    // Time-attack result: works like the boss-rush branch and also reads
                    // BossRushTime, but its templates take a second placeholder {1}, filled with
                    // the readable map name.
                    ShowedTimeAttackComplete = true;
                    ShowingDialogue = true;
                    {
                        CurrentDialogue = "dialoguetext:107";
                        int seconds = GameManager.BossRushTime / 1000;
                        int milliseconds = (int) (((GameManager.BossRushTime % 1000) * .6));
                        milliseconds = milliseconds / 10;

                        int minutes = seconds / 60;
                        seconds -= minutes * 60;

                        GameEngine.Leaderboards.LeaderboardItem item = new GameEngine.Leaderboards.LeaderboardItem();
                        item.PlayerName = Utilities.GetPersonaName();
                        item.TimeInMilliseconds = GameManager.BossRushTime;

                        GameEngine.Leaderboards.LeaderboardHandler.AddLeaderboardItem(item, MapHandler.MapName.ToUpper(), new SteamInvoke(() =>
                        {
                            CurrentDialogue = "dialoguetext:107";

                            seconds = GameManager.BossRushTime / 1000;
                            milliseconds = (int)((((GameManager.BossRushTime % 1000) * .6)));
                            milliseconds = milliseconds / 10;

                            minutes = seconds / 60;
                            seconds -= minutes * 60;

                            GameEngine.Leaderboards.LeaderboardItem localitem = new GameEngine.Leaderboards.LeaderboardItem();
                            localitem.PlayerName = Utilities.GetPersonaName();
                            localitem.TimeInMilliseconds = GameManager.BossRushTime;
                            DialogueHandler.OriginalBossRushDialogue = DialogueItems[CurrentDialogue].Entries[0].Text;
                            DialogueItems[CurrentDialogue].Entries[0].Text =
                                                String.Format(DialogueItems[CurrentDialogue].Entries[0].Text,
                                                minutes.ToString("00") + ":" + seconds.ToString("00") + ":" + milliseconds.ToString("00"),
                                                Utilities.GetPlayerReadableMapName(MapHandler.MapName.ToUpper()));

                            DialogueItems[CurrentDialogue].StartDialogue();
                            // Restores the 107 template before the leaderboard is fetched, sorted
                            // and shown, exactly as in the boss-rush flow.
                            DialogueHandler.OnAfterDialogue = () =>
                            {
                                DialogueHandler.DialogueItems["dialoguetext:107"].Entries[0].Text = DialogueHandler.OriginalBossRushDialogue;

                                GameEngine.Leaderboards.LeaderboardHandler.Items = SteamHelper.GetLeaderboardEntries();
                                if (GameEngine.Leaderboards.LeaderboardHandler.Items.Count == 0)
                                    GameEngine.Leaderboards.LeaderboardHandler.Items.Add(localitem);
                                GameEngine.Leaderboards.LeaderboardHandler.Items.Sort((l1, l2) => l1.TimeInMilliseconds.CompareTo(l2.TimeInMilliseconds));

                                GameManager.ShowLeaderboard();
                            };
                        }), new SteamInvoke(() =>
                        {
                            CurrentDialogue = "dialoguetext:1071";

                            seconds = GameManager.BossRushTime / 1000;
                            milliseconds = (int)((((GameManager.BossRushTime % 1000) * .6)));
                            milliseconds = milliseconds / 10;

                            minutes = seconds / 60;
                            seconds -= minutes * 60;

                            DialogueHandler.OriginalBossRushDialogue = DialogueItems[CurrentDialogue].Entries[0].Text;
                            DialogueItems[CurrentDialogue].Entries[0].Text =
                                                String.Format(DialogueItems[CurrentDialogue].Entries[0].Text,
                                                minutes.ToString("00") + ":" + seconds.ToString("00") + ":" + milliseconds.ToString("00"),
                                                Utilities.GetPlayerReadableMapName(MapHandler.MapName.ToUpper()));

                            DialogueItems[CurrentDialogue].StartDialogue();
                            DialogueHandler.OnAfterDialogue = () =>
                            {
                                DialogueHandler.DialogueItems["dialoguetext:1071"].Entries[0].Text = DialogueHandler.OriginalBossRushDialogue;

                                GameManager.ShowLeaderboard();
                            };
                        }));
                    }
                }
                else if (!String.IsNullOrEmpty(GameManager.player.onTile))
                {
                    // On tile 87, the Entity layer cell [205, 7] is cleared whenever it is not
                    // empty, even if the dialogue itself has already played.
                    if (GameManager.player.onTile == "dialoguetext:87" && !String.IsNullOrEmpty(MapHandler.CurrentMap["Entity"].Map[205, 7]))
                    {
                        MapHandler.CurrentMap["Entity"].Map[205, 7] = string.Empty;
                    }

                    // Tile dialogues that start by themselves play only if the key exists, has not
                    // been shown and is not player-triggered.
                    if (DialogueItems.ContainsKey(GameManager.player.onTile) && !DialoguesShown.Contains(GameManager.player.onTile) && !DialogueItems[GameManager.player.onTile].PlayerTriggered)
                    {
                        if (GameManager.player.onTile == "dialoguetext:24")
                        {
                            // The first time, tile 24 plays and sets ExplainedDrY. If ExplainedDrY
                            // is already set, an unshown tile 24 plays dialoguetext:26 instead, or
                            // nothing if 26 was shown. onTile itself is rewritten, so the marking
                            // and the start below use 26.
                            if (!GameManager.ExplainedDrY)
                                GameManager.ExplainedDrY = true;
                            else
                            {
                                GameManager.player.onTile = "dialoguetext:26";
                                if (DialoguesShown.Contains(GameManager.player.onTile))
                                    return;
                            }

                        }
                        else if (GameManager.player.onTile == "dialoguetext:6")
                        {
                            // If the upgrade is already completed, Update returns without showing
                            // or marking the dialogue, so this check repeats each frame on that
                            // tile. Otherwise it records completion and stops the POWERUPS menu
                            // item blinking.
                            if(GameManager.CompletedAgilityUpgrade)
                                return;
                            GameManager.CompletedAgilityUpgrade = true;
                            GameManager.PauseMenu.SetItemBlinking("POWERUPS", false);
                        }
                        else if (GameManager.player.onTile == "dialoguetext:8")
                        {
                            if(GameManager.CompletedArcShotUpgrade)
                                return;
                            GameManager.CompletedArcShotUpgrade = true;
                        }
                        else if (GameManager.player.onTile == "dialoguetext:43")
                        {
                            // Showing dialogue 43 also switches GameManager.BerlinWallActive on.
                            GameManager.BerlinWallActive = true;
                        }

                        DialoguesShown.Add(GameManager.player.onTile);
                        // Dialogue 25 is marked shown while it plays. After it closes, a scheduled
                        // task with a 3000 delay removes it, so staying on the tile replays it
                        // after that pause.
                        if (GameManager.player.onTile ==  "dialoguetext:25")
                        {
                            DialogueHandler.OnAfterDialogue = () =>
                            {
                                Scheduler.Tasks.Add(new Task(3000, new TaskInvoke(() =>
                                {
                                    DialoguesShown.Remove("dialoguetext:25");
                                })));
                            };
                        }
                        ShowingDialogue = true;
                        CurrentDialogue = GameManager.player.onTile;
                        DialogueItems[CurrentDialogue].StartDialogue();
                    }
                    else if (!String.IsNullOrEmpty(GameManager.player.onTile) && DialogueItems.ContainsKey(GameManager.player.onTile) && DialogueItems[GameManager.player.onTile].PlayerTriggered)
                    {
                        // Player-triggered tiles are not started here. The player gets
                        // ShowingDialogueTrigger, and the key is stored in
                        // PlayerTriggeredDialogue.
                        GameManager.player.ShowingDialogueTrigger = true;
                        CurrentDialogue = GameManager.player.onTile;
                        DialogueHandler.PlayerTriggeredDialogue = CurrentDialogue;
                    }
                }
                else if (GameManager.ShowingWorldMap && GameManager.TotalScrap >= 2000 && !WorldMapHandler.ShowedTooManyBitsDialogue)
                {
                    // The flag is set before the check, so this hint is considered only once, even
                    // when it is skipped because the key is missing or all six listed powerups are
                    // at level 6 or higher.
                    WorldMapHandler.ShowedTooManyBitsDialogue = true;
                    if (DialogueItems.ContainsKey("dialoguetext:99") && (GameManager.PowerupLevel_ArcDamageBoost < 6 || GameManager.PowerupLevel_Backlight < 6 || GameManager.PowerupLevel_DamageBoost < 6 || GameManager.PowerupLevel_DashBattery < 6 || GameManager.PowerupLevel_EnergyRegen < 6 || GameManager.PowerupLevel_ProtectiveCase < 6))
                    {
                        ShowingDialogue = true;
                        CurrentDialogue = "dialoguetext:99";
                        DialogueItems[CurrentDialogue].StartDialogue();
                    }
                }
            }
            else
            {
                // While the current item is active it receives the input. Once it is not, the
                // state is cleared before OnAfterDialogue runs, so a callback that starts another
                // dialogue sets CurrentDialogue after the clearing and keeps it.
                if (DialogueItems[CurrentDialogue].IsActive)
                {
                    DialogueItems[CurrentDialogue].Update(gameTime, previousKeyboardState, currentKeyboardState, previousGamepadState, currentGamepadState);
                }
                else
                {
                    ShowingDialogue = false;
                    CurrentDialogue = string.Empty;

                    if (OnAfterDialogue != null)
                    {
                        OnAfterDialogue();
                        OnAfterDialogue = null;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike TriggerDialogue, this starts the dialogue even if one is running or it has played
        /// before, and it replaces any pending OnAfterDialogue. The key is removed from
        /// DialoguesShown but not added back, so later triggers can play it again.
        /// </summary>
        public static void ShowDialogue(string dialogue, AfterDialogueDelegate afterDialogue)
        {
            if(DialoguesShown.Contains(dialogue))
                DialoguesShown.Remove(dialogue);
            CurrentDialogue = dialogue;
            DialogueItems[CurrentDialogue].StartDialogue();
            ShowingDialogue = true;
            OnAfterDialogue = afterDialogue;
        }
        
        /// <summary>
        /// Draws nothing when no dialogue is current; otherwise the current DialogueItem draws
        /// itself.
        /// </summary>
        public static void Draw(SpriteBatch spriteBatch)
        {
            if (!String.IsNullOrEmpty(CurrentDialogue))
            {
                DialogueItems[CurrentDialogue].Draw(spriteBatch);
            }
        }
    }
}
