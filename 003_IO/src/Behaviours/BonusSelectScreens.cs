/*
 * Runs the bonus selection step: one selection screen for each active player, shown side by side,
 * with a shared countdown. On the first Update after construction or Reset, it reads the players
 * and the screen size from the settings, stops each player's attack, grenade throw and rumble, and
 * sizes, places and adds a screen per player as children. Every Update then advances a 60-second
 * wait, whose action calls OnSelected on every child screen, refreshes the countdown text and
 * updates the children. PlayerBonus is a bonus that is enabled while unused, once all its
 * prerequisites are used.
 */
using System;
using System.Collections.Generic;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using IO.Actors;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Behavior.Game;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;
using IO.Entities;

namespace IO.Behaviours
{
    public class BonusSelectScreens : ParallelAllOnce
    {
        /// <summary>
        /// Passed to WaitThen, and shown in whole seconds through SecondsRemaining.
        /// </summary>
        public const float Timeout = 60f;

        List<IOPlayer> players;
        float screenWidth;
        float screenHeight;

        /// <summary>
        /// Kept across Reset, so a player who stays active gets back the same screen object.
        /// </summary>
        List<BonusSelectScreen> screens = new List<BonusSelectScreen>();

        WaitThen timeoutBehavior;

        RenderableText infoText;

        public BonusSelectScreens()
        {
            timeoutBehavior = new WaitThen(Timeout, new GameEngine.Behavior.Tree.Action(ForceCompleted));
            this.infoText = new RenderableText(string.Empty, Color.White, InevitableOutcome.IOFontNormal, Vector2.Zero);
        }

        private NodeStatus ForceCompleted(GameTime time)
        {
            // Calls OnSelected on every child that is a BonusSelectScreen; the action then reports
            // Success whatever the screens do.
            foreach (BehaviorNode node in _Children)
            {
                if (node is BonusSelectScreen)
                {
                    BonusSelectScreen bss = (BonusSelectScreen)node;
                    bss.OnSelected(time);


                }
            }
            return NodeStatus.Success;
        }

        private BonusSelectScreen GetScreen(IOPlayer player)
        {
            // Players are matched with ==. A player with no cached screen gets a new one at zero
            // position and size, which ChangeLocation places later.
            foreach(BonusSelectScreen sel in screens)
            {
                if(sel.Player == player)
                {
                    return sel;
                }
            }

            BonusSelectScreen screen = new BonusSelectScreen(player, Vector2.Zero, Vector2.Zero);
            screens.Add(screen);
            return screen;
        }

        /// <summary>
        /// True at construction and after Reset, so the layout below runs once per reset rather
        /// than every frame.
        /// </summary>
        bool recalculate = true;

        public override NodeStatus Update(GameTime gameTime)
        {

            if(recalculate)
            {
                recalculate = false;
                // Read again on every recalculation, so changes to the active players or to the
                // resolution between resets are picked up.
                players = SettingsManager.Instance.GetSetting<List<IOPlayer>>("ActivePlayers");
                screenWidth = SettingsManager.Instance.GetSetting<uint>("ScreenWidth");
                screenHeight = SettingsManager.Instance.GetSetting<uint>("ScreenHeight");
                
                // Before the screens appear, each player's attack and grenade throw are ended and
                // rumble is set to zero; a behavior the player lacks is skipped.
                foreach(IOPlayer player in players)
                {
                    Attack<IOCharacter> attack = player.Behavior.AccessBehavior<Attack<IOCharacter>>();
                    if(attack != null)
                    {
                        attack.OnStopAttack(new AttackArgs { WeaponCarrierID = player.ID });
                    }

                    GrenadeThrowing grenadeThrowing = player.Behavior.AccessBehavior<GrenadeThrowing>();
                    if (grenadeThrowing != null)
                    {
                        grenadeThrowing.OnEndThrow(new ThrowArgs { EntityID = player.ID });
                    }
                    Game.InputManager.SetRumbleState(0f, 0f, player.PlayerIndex);
                }

                { // calculatePositions

                    // At 1280 by 720: height is 480, width is 480 × 0.60431653 ≈ 290, and yLoc is
                    // 360 − 240 = 120, which centers the screens vertically.
                    float height = screenHeight / 1.5f;
                    float width = .60431653f;

                    Vector2 size = new Vector2(height * width, height);

                    float yLoc = screenHeight / 2f - size.Y/2;

                    { // add each player
                        // Only counts of one to four add screens; any other count leaves this node
                        // with no screens.
                        if (players.Count == 1)
                        {
                            Vector2 loc = new Vector2(screenWidth/2f - size.X/2, yLoc);
                            
                            BonusSelectScreen screen = GetScreen(players[0]);
                            screen.ChangeLocation(loc, size);
                            Add(screen);
                        }
                        else if(players.Count == 2)
                        {
                            BonusSelectScreen screen1 = GetScreen(players[0]);
                            BonusSelectScreen screen2 = GetScreen(players[1]);
                            // Each screen is centered on the quarter or three-quarter mark: at
                            // 1280 wide, the left edges are 320 − 145 = 175 and 960 − 145 = 815.
                            Vector2 loc1= new Vector2(screenWidth / 4f - size.X / 2, yLoc);
                            Vector2 loc2= new Vector2(screenWidth / 4f * 3f - size.X / 2, yLoc);

                            screen1.ChangeLocation(loc1, size);
                            screen2.ChangeLocation(loc2, size);

                            Add(screen1);
                            Add(screen2);
                        }
                        else if (players.Count == 3)
                        {
                            BonusSelectScreen screen1 = GetScreen(players[0]);
                            BonusSelectScreen screen2 = GetScreen(players[1]);
                            BonusSelectScreen screen3 = GetScreen(players[2]);

                            // These are left edges, not centers: at 1280 wide they are 96, 480 and
                            // 864, each 384 apart, leaving about 94 pixels between 290-wide
                            // screens.
                            Vector2 loc1 = new Vector2(screenWidth / 12f * 0.9f, yLoc);
                            Vector2 loc2 = new Vector2(screenWidth / 12f * 4.5f, yLoc);
                            Vector2 loc3 = new Vector2(screenWidth / 12f * 8.1f, yLoc);

                            screen1.ChangeLocation(loc1, size);
                            screen2.ChangeLocation(loc2, size);
                            screen3.ChangeLocation(loc3, size);

                            Add(screen1);
                            Add(screen2);
                            Add(screen3);
                        }
                        else if (players.Count == 4)
                        {
                            BonusSelectScreen screen1 = GetScreen(players[0]);
                            BonusSelectScreen screen2 = GetScreen(players[1]);
                            BonusSelectScreen screen3 = GetScreen(players[2]);
                            BonusSelectScreen screen4 = GetScreen(players[3]);

                            // At 1280 wide the left edges are 64, about 354.6, 643.8 and 934.4,
                            // roughly one 290-pixel screen width apart.
                            Vector2 loc1 = new Vector2(screenWidth / 20f, yLoc);
                            Vector2 loc2 = new Vector2(screenWidth / 20f * 5.54f, yLoc);
                            Vector2 loc3 = new Vector2(screenWidth / 20f * 10.06f, yLoc);
                            Vector2 loc4 = new Vector2(screenWidth / 20f * 14.6f, yLoc);

                            screen1.ChangeLocation(loc1, size);
                            screen2.ChangeLocation(loc2, size);
                            screen3.ChangeLocation(loc3, size);
                            screen4.ChangeLocation(loc4, size);

                            Add(screen1);
                            Add(screen2);
                            Add(screen3);
                            Add(screen4);
                        }
                    }
                }
              
            }

            // The gameTime argument is replaced by Game.GameTime, so both the countdown and the
            // children run on that clock.
            gameTime = Game.GameTime;
            timeoutBehavior.Update(gameTime);
            // Truncated to whole seconds, so 59.7 seconds remaining shows as 59.
            infoText.Text = string.Format("SELECT A BONUS ({0})", (int)timeoutBehavior.SecondsRemaining);
            // Size is zero until the font resolves, so until then the text starts at the screen's
            // center rather than being centered on it.
            infoText.Position = new Vector2(
                screenWidth/2 - infoText.Size.X/2, 
                screenHeight*0.1f);
            return base.Update(gameTime);
        }

        public override void Draw()
        {
            base.Draw();
            Game.GraphicsManager.AddRenderable(infoText);
        }

        public override void Reset()
        {
            timeoutBehavior.Reset();
            Clear();
            // Makes the next Update read the settings again and rebuild the layout; the screens
            // cache is kept.
            recalculate = true;
            base.Reset();
        }
    }

    public class PlayerBonus
    {
        public string Name, Description;

        public List<PlayerBonus> Prerequisites = new List<PlayerBonus>();

        public bool Used;

        public BehaviorNode BonusBehavior;


        /// <summary>
        /// Whether this bonus is enabled
        /// </summary>
        public bool Enabled
        {
            // A bonus is enabled only while it is unused and once every prerequisite has been
            // used; with no prerequisites it stays enabled until used. For example, if A lists B,
            // A stays disabled until B.Used is true.
            get
            { 
                if(Used)
                {
                    return false;
                }

                foreach (PlayerBonus bonus in Prerequisites)
                {
                    if (!bonus.Used)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
        
    }
}
