/*
 * Runs the main menu as a parallel behaviour node. It lays out a vertical column of buttons,
 * adding a purchase button in trial mode, animates a day clock, and uses the d-pad to move a
 * wrap-around selection. Pressing A hands control to the selected button's behaviour: a
 * sub-screen, an EXIT event, or the Complete action. While a sub-screen is running, only that
 * sub-screen is updated and drawn, until it reports Success. The Start action sets a flag that
 * IsCompleted turns into a single Success, which ends the menu. Restart rewinds the fade and the
 * 1.5-second input delay for the next showing.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine;
using GameEngine.Input;
using GameEngine.Behavior;
using GameEngine.Behavior.Tree;
using GameEngine.Entities.Scene;
using GameEngine.Behavior.Physics;
using GameEngine.Behavior.Input;
using GameEngine.Core;
using Microsoft.Xna.Framework.Input;
using GameEngine.Graphics;
using GameEngine.Behavior.Graphics;
using GameEngine.Entities;
using IO.Behaviours.UI;

namespace IO.Behaviours
{
    public class MainMenuScreen : GameEngine.Behavior.Tree.Parallel, ITransparency, IEntity
    {
        protected bool completed = false;
        protected Condition<MainMenuScreen> successCondition;

        MenuButton start;
        MenuButton buy;
        MenuButton highscore;
        MenuButton exit;
        MenuButton help;
        MenuButton credits;

        Sprite background;
        List<MenuButton> buttons = new List<MenuButton>();

        int selectedIndex;
        Clock clock;
        public bool RefreshMenuButtons = true;
        private BehaviorNode currentBehavior = null;

        bool active = false;
        bool first = true;
        float elapsedTime = 0f;

        public MainMenuScreen()
        {
            // The completion check is both a child and the masterNode.
            successCondition = new Condition<MainMenuScreen>(this, IsCompleted);
            this.Add(successCondition);
            masterNode = successCondition;

            float virtualScreenWidth = (float)Game.ScreenWidth;
            float virtualScreenHeight = (float)Game.ScreenHeight;

            float quantum = virtualScreenHeight / 20f;
            // These starting positions are replaced by RefreshMenuOptions on the first Update,
            // because RefreshMenuButtons starts true.
            start = new MenuButton("Start Game", new Vector2(virtualScreenWidth * 0.47f, 6.2f * quantum), virtualScreenWidth, virtualScreenHeight);
            buy = new MenuButton("Unlock Full Game", new Vector2(virtualScreenWidth * 0.52f, 8.2f * quantum), virtualScreenWidth, virtualScreenHeight);
            highscore = new MenuButton("High Score", new Vector2(virtualScreenWidth * 0.57f, 10.2f * quantum), virtualScreenWidth, virtualScreenHeight);
            help = new MenuButton("Help", new Vector2(virtualScreenWidth * 0.62f, 12.2f * quantum), virtualScreenWidth, virtualScreenHeight);
            credits = new MenuButton("Credits", new Vector2(virtualScreenWidth * 0.67f, 14.2f * quantum), virtualScreenWidth, virtualScreenHeight);
            exit = new MenuButton("Exit", new Vector2(virtualScreenWidth * 0.72f, 16.2f * quantum), virtualScreenWidth, virtualScreenHeight);

            start.Text.Text = start.Text.Text.ToUpper();
            buy.Text.Text = buy.Text.Text.ToUpper();
            highscore.Text.Text = highscore.Text.Text.ToUpper();
            help.Text.Text = help.Text.Text.ToUpper();
            credits.Text.Text = credits.Text.Text.ToUpper();
            exit.Text.Text = exit.Text.Text.ToUpper();

            clock = new Clock() 
            { 
                ClockScale=1.6f, 
                Position = new Vector2(virtualScreenWidth * 0.75f, virtualScreenHeight * 0.15f) 
            };

            clock.Alpha = 0f;
            clock.Priority = 50;

            background = new Sprite(800f, 600f, "Menu\\background");
            background.SpriteState.UseTextureSize = false;
            background.SpriteState.Width = virtualScreenWidth;
            background.SpriteState.Height = virtualScreenHeight;

            this.Add(clock);
            this.Add(new InputEventReactor(
                new DrectionalPadEvent(-1, MovementDirection.Up, true), OnChangeSelectionUp));
            this.Add(new InputEventReactor(
                new DrectionalPadEvent(-1, MovementDirection.Down, true), OnChangeSelectionDown));
            // Right and Left repeat Down and Up, so either axis moves through the list.
            this.Add(new InputEventReactor(
                new DrectionalPadEvent(-1, MovementDirection.Right, true ), OnChangeSelectionDown));
            this.Add(new InputEventReactor(
                new DrectionalPadEvent(-1, MovementDirection.Left, true ), OnChangeSelectionUp));

            this.Add(new InputEventReactor(
                new GamePadButtonEvent(Buttons.A, true, -1), OnSelected));

            exit.SelectBehavior = new EventTrigger("EXIT");

            // Only Start ends the menu. Every other button either opens a sub-screen that returns
            // here or raises an event.
            start.SelectBehavior = new EntityAction<MainMenuScreen>(this, Complete);
            highscore.SelectBehavior = new HighscoreScreen();
            credits.SelectBehavior = new CreditsScreen();
            help.SelectBehavior = new HelpScreen();
            buy.SelectBehavior = new Menu.OfferScreen();

            Alpha = 0.0f;
        }

        public void Restart()
        {
            this.Reset();

            // Forces the layout to rebuild on the next Update, in case the trial state has
            // changed.
            RefreshMenuButtons = true;

            Alpha = 0f;
            // Rewinding the timer makes the 1.5-second delay before a button is highlighted run
            // again.
            elapsedTime = 0f;
            clock.Alpha = 0f;
            clock.Priority = 50;
        }

        /// <summary>
        /// Returns Success once per Complete and clears the flag in the same call, so the next
        /// showing starts as Active.
        /// </summary>
        protected NodeStatus IsCompleted(MainMenuScreen menu, GameTime time)
        {
            if (completed)
            {
                completed = false;
                first = true;
                return NodeStatus.Success;
            }
            else
            {
                return NodeStatus.Active;
            }
        }

        private void RefreshMenuOptions()
        {
            float virtualScreenWidth = (float)Game.ScreenWidth;
            float virtualScreenHeight = (float)Game.ScreenHeight;

            float quantum = virtualScreenHeight / 20f;

            buttons.Clear();

            // Buttons are removed before being re-added, so repeated refreshes do not leave
            // duplicate children.
            _Children.Remove(start);
            _Children.Remove(buy);
            _Children.Remove(highscore);
            _Children.Remove(credits);
            _Children.Remove(exit);
            _Children.Remove(help);

            float NumElementsOffsetFixFactor = .85f;

            clock.Size = new Vector2(virtualScreenWidth * 0.2f, virtualScreenHeight * 0.3f);
            clock.Position = new Vector2(virtualScreenWidth * 0.5f, virtualScreenHeight * 0.27f);
            clock.Color = new Color(30, 30, 30);
            clock.OffsetRotation = 3 * (float)Math.PI / 10f;

            // Rows start at 6.4 quanta and are 2 quanta apart. On a 720-pixel screen, the quantum
            // is 36, so the rows are at y 230.4, 302.4, 374.4 and so on.
            float offsetY = 6.4f * quantum, offsetX = 2 * quantum;

            start.Text.Color = Color.Black;
            highscore.Text.Color = Color.Black;
            help.Text.Color = Color.Black;
            credits.Text.Color = Color.Black;

            exit.Text.Color = Color.Black;
            buy.Text.Color = Color.Black;

            if (GameManager.IsTrial)
            {
                // Each button is right-aligned so that its text ends at 85% of the screen width.
                // In trial mode, Unlock sits in the second row and the other buttons move down one
                // row.
                start.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - start.Text.Size.X, offsetY + 0f * offsetX);
                buy.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - buy.Text.Size.X, offsetY + 1f * offsetX);
                highscore.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - highscore.Text.Size.X, offsetY + 2f * offsetX);
                help.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - help.Text.Size.X, offsetY + 3f * offsetX);
                credits.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - credits.Text.Size.X, offsetY + 4f * offsetX);
                exit.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - exit.Text.Size.X, offsetY + 5f * offsetX);
            }
            else
            {
                start.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - start.Text.Size.X, offsetY + 0f * offsetX);
                highscore.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - highscore.Text.Size.X, offsetY + 1f * offsetX);
                help.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - help.Text.Size.X, offsetY + 2f * offsetX);
                credits.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - credits.Text.Size.X, offsetY + 3f * offsetX);
                exit.Position = new Vector2(virtualScreenWidth * NumElementsOffsetFixFactor - exit.Text.Size.X, offsetY + 4f * offsetX);
            }

            this.Add(start);

            if (GameManager.IsTrial)
            {
                this.Add(buy);
            }

            this.Add(highscore);
            this.Add(help);
            this.Add(credits);
            this.Add(exit);


            // The order of this list is the navigation order used by selectedIndex, and it matches
            // the rows on screen.
            buttons.Add(start);
            if (GameManager.IsTrial)
            {
                buttons.Add(buy);
            }

            buttons.Add(highscore);
            buttons.Add(help);
            buttons.Add(credits);
            buttons.Add(exit);

            foreach (var button in buttons)
            {
                button.Selected = false;
            }

            // After the intro delay has passed, the selection is reset to the first button. Before
            // that, Update highlights it when the delay runs out.
            if (elapsedTime >= 1.5f)
            {
                selectedIndex = 0;
                buttons[selectedIndex].Selected = true;
            }

            RefreshMenuButtons = false;
        }

        //Actions
        protected NodeStatus Complete(MainMenuScreen menu, GameTime time)
        {
            Game.AudioManager.StartSoundClip("menuSelect");
            completed = true;
            return NodeStatus.Success;
        }


        public override NodeStatus Update(GameTime time)
        {
            if (RefreshMenuButtons)
            {
                RefreshMenuOptions();
            }

            var previousTime = elapsedTime;
            elapsedTime += (float)time.ElapsedGameTime.TotalSeconds;
            // True only on the frame when elapsedTime reaches 1.5 s. It highlights the current
            // button and sets active.
            if (1.5f >= previousTime && 1.5f <= elapsedTime)
            {
                buttons[selectedIndex].Selected = true;
                active = true;
            }

            if (currentBehavior != null)
            {
                // While a sub-screen runs, base.Update is skipped, so the menu's own input
                // reactors and clock do not respond.
                NodeStatus status = currentBehavior.Update(time);

                if (status == NodeStatus.Success)
                {
                    currentBehavior = null;
                }

                return NodeStatus.Active;
            }

            // Maps the position within the day cycle onto 24 hours. For example, halfway through a
            // cycle gives 43200 seconds, so Hour is 12 and Minute is 720 total minutes.
            var totalSeconds = time.TotalGameTime.TotalSeconds % InevitableOutcome.FullDayTime;
            var scale = InevitableOutcome.FullDayTime;
            int elapsedSeconds = (int)((totalSeconds / scale) * 24 * 60 * 60);
            var timeSpan = new TimeSpan(0, 0, elapsedSeconds);

            clock.Hour = (float)timeSpan.TotalHours;
            clock.Minute = (float)timeSpan.TotalMinutes;

            return base.Update(time);
        }

        public void SetSelectionIndex(int newIndex)
        {
            buttons[selectedIndex].Selected = false;
            
            // Adding the count before the modulo lets index -1 wrap to the end. For example, with
            // 5 buttons, -1 becomes 4 and 5 becomes 0.
            selectedIndex = (newIndex + buttons.Count) % buttons.Count;

            buttons[selectedIndex].Selected = true;
        }

        public NodeStatus OnChangeSelectionDown(GameTime time)
        {
            Game.AudioManager.StartSoundClip("menuNav");
            SetSelectionIndex(selectedIndex + 1);

            return NodeStatus.Success;
        }

        public NodeStatus OnChangeSelectionUp(GameTime time)
        {
            Game.AudioManager.StartSoundClip("menuNav");
            SetSelectionIndex(selectedIndex - 1);

            return NodeStatus.Success;
        }

        public NodeStatus OnSelected(GameTime time)
        {
            // A button with no SelectBehavior leaves the menu unchanged.
            var selected = buttons[selectedIndex].SelectBehavior;
            if (selected != null)
            {
                currentBehavior = selected;
            }

            return NodeStatus.Success;
        }

        public override void Draw()
        {
            // The trial text is drawn on every frame, including while a sub-screen is shown.
            InevitableOutcome.trialText.Draw();

            if (currentBehavior != null)
            {
                currentBehavior.Draw();
            }
            else
            {
                base.Draw();

                Game.GraphicsManager.AddRenderable(background);
            }


        }

        #region ITransparency Members

        public float Alpha
        {
            get
            {
                // The menu's opacity is read from the Start button.
                return start.Alpha;
            }
            set
            {
                background.Alpha = value;

                // Unlock is faded only in trial mode, because that is the only mode where it is
                // shown.
                if (GameManager.IsTrial)
                {
                    buy.Alpha = value;
                }

                start.Alpha = value;
                highscore.Alpha = value;
                exit.Alpha = value;
                help.Alpha = value;
                credits.Alpha = value;
                clock.Alpha = value;
            }
        }

        #endregion

        #region IEntity Members

        public int ID
        {
            // A fixed ID of -1. The Enabled and TemplateName setters below ignore their value.
            get { return -1; }
        }

        public bool Enabled
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public string TemplateName
        {
            get
            {
                return "MenuScreen";
            }
            set
            {
            }
        }

        #endregion
    }
}
