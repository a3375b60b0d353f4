/*
 * Announces Steam achievements as the player earns them. Initialize loads the panel texture and
 * lists every achievement Steam does not yet report as unlocked. Update polls that list every 1500
 * ms of game time; the first achievement whose Earned check passes is recorded in
 * GameManager.EarnedAchievements, removed from the list and announced. Update then runs a small
 * state machine (OPENING, SHOWING, CLOSING, then back to empty) that slides a panel up from Y 720,
 * holds it for 4 seconds and slides it back down. Polling only happens while no panel is on
 * screen, so one achievement is shown at a time, and Draw reads the same shared static fields to
 * render it.
 */
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Achievements
{
    public static class AchievementManager
    {
        /// <summary>
        /// Steam achievement IDs, each paired with one achievement class in Initialize. Adding an
        /// achievement means adding a constant, a class and a matching block in Initialize.
        /// </summary>
        public static string MaterialGirlID = "SRR_MATERIAL_GIRL";
        public static string LuftballoonsID = "SRR_99_LUFTBALLOONS";
        public static string TightWadID = "SRR_TIGHT_WAD";
        public static string GrodyToTheMaxID = "SSR_GRODY_TO_THE_MAX";
        public static string SpriteFlickerID = "SRR_SPRITE_FLICKER";
        public static string AwwwID = "SRR_AWWW";
        public static string RicosharpshooterID = "SRR_RICOSHARPSHOOTER";
        public static string NorvoRiaID = "SRR_NORVORIA";
        public static string MindTheGapID = "SRR_MINDTHEGAP";
        public static string PWSAnimalsID = "SRR_PWSANIMALS";
        public static string HammerTimeID = "SRR_HAMMERTIME";
        public static string WhiteSnakeID = "SRR_WHITESNAKE";
        public static string OilMonstersID = "SRR_OIL_MONSTERS";
        public static string CivilianKidID = "SRR_CIVILIAN_KID";
        public static string NYCTrainEndID = "SRR_NYCTRAIN_END";
        public static string TouchedHerrMetalID = "SRR_TOUCHED_HERRMETAL";
        public static string NotAWarCriminalID = "SRR_NOT_A_WAR_CRIMINAL";
        public static string GoingBallisticID = "SRR_GOING_BALLISTIC";
        public static string EnergyUnitsID = "SRR_ENERGY_UNITS";
        public static string WarsawFreerunnerID = "SRR_WARSAW_FREERUNNER";
        public static string FinishedTheGameID = "SRR_FINISHED_THE_GAME";
        public static string WatchedCreditsID = "SRR_WATCHED_CREDITS";
        public static string NakedRaygunID = "SRR_NAKED_RAYGUN";
        public static string HighRollerID = "SRR_HIGH_ROLLER";
        public static string DRYDRYID = "SRR_DRY_DRY";

        /// <summary>
        /// Achievements still to be polled. Initialize fills it and Update shrinks it as each one
        /// is announced. An entry whose Earned call returns false stays in the list and is tried
        /// again on later polls.
        /// </summary>
        public static List<IAchievement> RemainingAchievements = new List<IAchievement>();

        /// <summary>
        /// Milliseconds of game time since the last poll, compared with CheckTimeTotal (1500).
        /// </summary>
        static int CheckTime = 0;
        static int CheckTimeTotal = 1500;

        static Texture2D awardPanel;

        /// <summary>
        /// Top edge of the panel in screen pixels. At 720 the panel is at its hidden rest position,
        /// and it moves 20 pixels per step, one step every animateTimeTotal (25) milliseconds.
        /// </summary>
        static int PanelY = 720;
        static int animateTime = 0;
        static int animateTimeTotal = 25;
        static int showTime = 0;
        static int showTimeTotal = 4000;

        /// <summary>
        /// Panel phase: empty (hidden and polling), OPENING, SHOWING or CLOSING. Only Update
        /// changes it, and Draw renders nothing while it is empty.
        /// </summary>
        static string State = string.Empty;
        static string achievementName = string.Empty;
        static string achievementDescription = string.Empty;

        /// <summary>
        /// Must run before Update and Draw, because both use awardPanel's height. An achievement is
        /// added only if Steam does not already report it unlocked. The list is not cleared here,
        /// so a second call appends to what is already there.
        /// </summary>
        public static void Initialize(ContentManager content)
        {
            awardPanel = content.Load<Texture2D>("AchievementPanel");

            if (!SteamHelper.AchievementUnlocked(MaterialGirlID))
            {
                RemainingAchievements.Add(new MaterialGirl());
            }

            if (!SteamHelper.AchievementUnlocked(LuftballoonsID))
            {
                RemainingAchievements.Add(new Luftballoons());
            }

            if (!SteamHelper.AchievementUnlocked(TightWadID))
            {
                RemainingAchievements.Add(new TightWad());
            }

            if (!SteamHelper.AchievementUnlocked(GrodyToTheMaxID))
            {
                RemainingAchievements.Add(new GrodyToTheMax());
            }

            if (!SteamHelper.AchievementUnlocked(SpriteFlickerID))
            {
                RemainingAchievements.Add(new SpriteFlicker());
            }

            if (!SteamHelper.AchievementUnlocked(AwwwID))
            {
                RemainingAchievements.Add(new Awww());
            }

            if (!SteamHelper.AchievementUnlocked(RicosharpshooterID))
            {
                RemainingAchievements.Add(new Ricosharpshooter());
            }

            if (!SteamHelper.AchievementUnlocked(NorvoRiaID))
            {
                RemainingAchievements.Add(new NorvoRia());
            }

            if (!SteamHelper.AchievementUnlocked(MindTheGapID))
            {
                RemainingAchievements.Add(new MindTheGap());
            }

            if (!SteamHelper.AchievementUnlocked(PWSAnimalsID))
            {
                RemainingAchievements.Add(new PWSAnimals());
            }

            if (!SteamHelper.AchievementUnlocked(HammerTimeID))
            {
                RemainingAchievements.Add(new HammerTime());
            }

            if (!SteamHelper.AchievementUnlocked(WhiteSnakeID))
            {
                RemainingAchievements.Add(new WhiteSnake());
            }

            if (!SteamHelper.AchievementUnlocked(OilMonstersID))
            {
                RemainingAchievements.Add(new OilMonsters());
            }

            if (!SteamHelper.AchievementUnlocked(CivilianKidID))
            {
                RemainingAchievements.Add(new CivilianKid());
            }

            if (!SteamHelper.AchievementUnlocked(NYCTrainEndID))
            {
                RemainingAchievements.Add(new NYCTrainEnd());
            }

            if (!SteamHelper.AchievementUnlocked(TouchedHerrMetalID))
            {
                RemainingAchievements.Add(new TouchedHerrMetal());
            }

            if (!SteamHelper.AchievementUnlocked(NotAWarCriminalID))
            {
                RemainingAchievements.Add(new NotAWarCriminal());
            }

            if (!SteamHelper.AchievementUnlocked(GoingBallisticID))
            {
                RemainingAchievements.Add(new GoingBallistic());
            }

            if (!SteamHelper.AchievementUnlocked(EnergyUnitsID))
            {
                RemainingAchievements.Add(new EnergyUnits());
            }

            if (!SteamHelper.AchievementUnlocked(WarsawFreerunnerID))
            {
                RemainingAchievements.Add(new WarsawFreerunner());
            }

            if (!SteamHelper.AchievementUnlocked(FinishedTheGameID))
            {
                RemainingAchievements.Add(new FinishedTheGame());
            }

            if (!SteamHelper.AchievementUnlocked(WatchedCreditsID))
            {
                RemainingAchievements.Add(new WatchedTheCredits());
            }

            if (!SteamHelper.AchievementUnlocked(NakedRaygunID))
            {
                RemainingAchievements.Add(new NakedRaygun());
            }

            if (!SteamHelper.AchievementUnlocked(HighRollerID))
            {
                RemainingAchievements.Add(new HighRoller());
            }

            if (!SteamHelper.AchievementUnlocked(DRYDRYID))
            {
                RemainingAchievements.Add(new DRYDRY());
            }
        }

        public static void Update(GameTime gameTime)
        {
            CheckTime += gameTime.ElapsedGameTime.Milliseconds;
            if (CheckTime >= CheckTimeTotal && string.IsNullOrEmpty(State))
            {
                IAchievement earned = null;
                // Stops at the first earned achievement, so at most one is announced per poll. The
                // others wait for the first poll after the panel closes.
                foreach (var achievement in RemainingAchievements)
                {
                    // The unlocked check comes first so that Earned, which in EnergyUnits itself
                    // calls SteamHelper.UnlockAchievement, only runs for achievements Steam has
                    // not recorded yet.
                    if (!SteamHelper.AchievementUnlocked(achievement.ID) && achievement.Earned())
                    {
                        earned = achievement;
                        achievementName = achievement.Name;
                        achievementDescription = achievement.Description;
                        GameManager.EarnedAchievements.Add(achievement.ID);

                        State = "OPENING";
                        PanelY = 720;
                        animateTime = 0;
                        break;
                    }
                }

                // Removed after the loop so it is never polled or announced again in this session.
                if (earned != null)
                {
                    RemainingAchievements.Remove(earned);
                }

                // Reset on every poll, whether or not anything was found, so the next check comes
                // 1500 ms later.
                CheckTime = 0;
            }
            else if (State == "OPENING")
            {
                animateTime += gameTime.ElapsedGameTime.Milliseconds;
                // One 20-pixel step per elapsed 25 ms. Any leftover milliseconds are dropped when
                // animateTime resets, so a long frame still moves the panel only one step.
                if (animateTime >= animateTimeTotal)
                {
                    // The resting Y is 720 minus the 4x-scaled panel height plus 20, which leaves
                    // the panel's last 20 pixels below 720. For a 30-pixel texture: 720 - 120 + 20
                    // = 620, reached in five steps (700, 680, 660, 640, 620). If the distance is
                    // not a multiple of 20, the last step passes the target.
                    if (PanelY > 720 - (awardPanel.Height * 4) + 20)
                        PanelY -= 20;

                    if (PanelY <= 720 - (awardPanel.Height * 4) + 20)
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
                // Holds the panel still for showTimeTotal (4000 ms) before it starts sliding back
                // down.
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
                    if (PanelY < 720)
                        PanelY += 20;

                    // At 720 the panel is hidden. Clearing State turns polling back on, and
                    // because CheckTime kept counting while the panel was up, the next Update
                    // checks achievements at once.
                    if (PanelY >= 720)
                    {
                        State = string.Empty;
                        PanelY = 720;
                        achievementName = string.Empty;
                        showTime = 0;
                    }

                    animateTime = 0;
                }
            }
        }

        /// <summary>
        /// Begins and ends its own sprite batches, so it must be called while no Begin is pending
        /// on spriteBatch. The panel is drawn at four times the texture size, flipped vertically,
        /// with the color-swap effect and point filtering. The two text lines use a second batch
        /// without the effect, at 20 and 55 pixels below PanelY, so they move with the panel.
        /// </summary>
        public static void Draw(ref SpriteBatch spriteBatch)
        {
            if (!string.IsNullOrEmpty(State))
            {
                SamplerState borderWrap = new SamplerState();
                borderWrap.Filter = TextureFilter.Point;
                borderWrap.AddressU = TextureAddressMode.Clamp;
                borderWrap.AddressV = TextureAddressMode.Clamp;

                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, borderWrap, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
                spriteBatch.Draw(awardPanel,   new Rectangle(0, PanelY, awardPanel.Width * 4, awardPanel.Height*4),   new Rectangle(0, 0, awardPanel.Width, awardPanel.Height), Color.White ,0,Vector2.Zero,Microsoft.Xna.Framework.Graphics.SpriteEffects.FlipVertically,0);
                spriteBatch.End();

                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                spriteBatch.DrawString(GameManager.font, string.Format("Achievement Unlocked!  {0}", achievementName), new Vector2(100, PanelY + 20), new Color(GameManager.CurrentColor4));
                spriteBatch.DrawString(GameManager.font, achievementDescription, new Vector2(100, PanelY + 55), new Color(GameManager.CurrentColor4));
                spriteBatch.End();
            }
        }
    }
}
