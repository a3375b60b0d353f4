/*
 * One slot of the player join screen, moving through PlayerJoinStatus None, Joined and Ready.
 * Start or the slot's keyboard key joins, A or the same key readies, and B drops the slot back to
 * None. Gamepad reactors are built from PlayerIndex, and joining from a pad rebinds the slot to
 * that pad through the PlayerIndex setter. Draw picks which sprites and texts to queue from
 * Enabled and Status. The parent screen sets Enabled, AcceptInput, PlayerIndex and Status from
 * outside.
 */
using System;
using System.Collections.Generic;
using GameEngine.Core;
using GameEngine.Behavior.Tree;
using Microsoft.Xna.Framework;
using GameEngine.Entities.Scene;
using GameEngine.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Input;
using GameEngine.Behavior.Input;
using Microsoft.Xna.Framework.Graphics;

namespace IO.Behaviours
{
    public class PlayerSelect : Parallel
    {
        /// <summary>
        /// Written by the input handlers below and by the parent screen, which counts Joined and
        /// Ready slots and resets every slot to None on its startup pass.
        /// </summary>
        public PlayerJoinStatus Status = PlayerJoinStatus.None;

        private Sprite playerHidden;
        private Sprite playerVisible;
        private Sprite aButtonIcon;
        private Sprite startButtonIcon;
        private Sprite unavaiable;
        private RenderableText ready;
        private RenderableText toJoin;
        private RenderableText player;

        private Vector2 position;

        private float height;
        private float width;

        /// <summary>
        /// Assigned by the parent screen to the one list holding all four slots.
        /// </summary>
        public List<PlayerSelect> PlayerSelects;
        /// <summary>
        /// Set from the constructor's index before any sprite name or reactor is built from it.
        /// </summary>
        private int _PlayerIndex = -1;
        /// <summary>
        /// When false, Draw shows the unavailable overlay and the hidden portrait whatever Status
        /// holds.
        /// </summary>
        public bool Enabled = true;

        private InputEventReactor<GamePadButtonEvent> startInput;
        private InputEventReactor<GamePadButtonEvent> readyInput;
        private InputEventReactor<GamePadButtonEvent> cancelInput;

        public PlayerSelect(int index, Vector2 position, float width, float height)
        {
            _PlayerIndex = index;
            this.position = position;
            this.height = height;
            this.width = width;

            // Names use PlayerIndex + 1, so index 0 loads "Player1Hidden" and "Player1Visible".
            this.playerHidden = EntityFactory.Instance.GetInstance<Sprite>(String.Format("Player{0}Hidden", PlayerIndex + 1));
            this.playerVisible = EntityFactory.Instance.GetInstance<Sprite>(String.Format("Player{0}Visible", PlayerIndex + 1));
            this.playerHidden.Position2D = position;
            this.playerVisible.Position2D = position;
            this.playerHidden.SpriteState.Width = width;
            this.playerHidden.SpriteState.Height = height;
            this.playerVisible.SpriteState.Width = width;
            this.playerVisible.SpriteState.Height = height;

            this.startButtonIcon = EntityFactory.Instance.GetInstance<Sprite>("StartButtonIcon");
            // Icons sit at the slot's bottom edge. With position (100, 50), width 300 and height
            // 200, the Start icon lands at (265, 250) and is 50 by about 33.
            this.startButtonIcon.Position2D = new Vector2(width * 0.55f, height) + position;
            this.startButtonIcon.SpriteState.Width = width / 6;
            this.startButtonIcon.SpriteState.Height = height / 6;
            this.startButtonIcon.Effects.Add(new EffectIdentifier() { Name = "AdditiveBlend" });

            this.aButtonIcon = EntityFactory.Instance.GetInstance<Sprite>("AButtonIcon");
            this.aButtonIcon.Position2D = new Vector2(width * 0.65f, height) + position;
            this.aButtonIcon.SpriteState.Width = width / 8;
            this.aButtonIcon.SpriteState.Height = height / 6;
            this.aButtonIcon.Effects.Add(new EffectIdentifier() { Name = "AdditiveBlend" });

            // Built directly rather than taken from the entity factory. UseTextureSize false lets
            // the explicit width and height below set its size.
            this.unavaiable = new Sprite(0, 0, @"Menu\unavailable");
            this.unavaiable.SpriteState.UseTextureSize = false;
            this.unavaiable.Position2D = new Vector2(width * .06f, height * .02f) + position;
            this.unavaiable.SpriteState.Width = width * .9f;
            this.unavaiable.SpriteState.Height = height * 1.2f;
            unavaiable.SpriteState.Priority = 100;

            // Holds placeholder text from the slot number; OnReady replaces it with the player's
            // name and recentres it.
            this.player = new RenderableText(String.Format("PLAYER {0} READY!", PlayerIndex + 1), InevitableOutcome.IOColor, InevitableOutcome.IOFontNormal, position + new Vector2(0, height));
            this.toJoin = new RenderableText("JOIN:", new Color(180, 180, 180), InevitableOutcome.IOFontNormal, position + new Vector2(width * .33f, height * 1.02f));
            this.ready = new RenderableText("CONTINUE:", new Color(180, 180, 180), InevitableOutcome.IOFontNormal, position + new Vector2(width * .25f, height * 1.02f));
            this.player.Color = Color.White;
            this.toJoin.Color = Color.White;
            this.ready.Color = Color.White;

            //Input Reactors (add these first as the reactor may disable itself breaking the logic).
            //Passing -1 as the playerIndex acts as a wildcard.
            startInput = new InputEventReactor<GamePadButtonEvent>(new GamePadButtonEvent(Buttons.Start, true, _PlayerIndex), OnStart);
            readyInput = new InputEventReactor<GamePadButtonEvent>(new GamePadButtonEvent(Buttons.A, true, _PlayerIndex), OnReady);
            cancelInput = new InputEventReactor<GamePadButtonEvent>(new GamePadButtonEvent(Buttons.B, true, _PlayerIndex), OnCancel);
            this.Add(cancelInput);
            this.Add(readyInput);
            this.Add(startInput);

            if (index == 0)
            {
                // Keyboard reactors exist only for indices 0 to 3, one key each, wired to both
                // handlers. OnStart acts only on None and OnReady only on Joined, so repeated
                // presses move the slot from None to Joined to Ready.
                this.Add(new InputEventReactor(new KeyEvent(Keys.Enter, true), OnReady));
                this.Add(new InputEventReactor(new KeyEvent(Keys.Enter, true), OnStart));
            }
            else if (index == 1)
            {
                this.Add(new InputEventReactor(new KeyEvent(Keys.NumPad2, true), OnReady));
                this.Add(new InputEventReactor(new KeyEvent(Keys.NumPad2, true), OnStart));
            }
            else if (index == 2)
            {
                this.Add(new InputEventReactor(new KeyEvent(Keys.NumPad3, true), OnReady));
                this.Add(new InputEventReactor(new KeyEvent(Keys.NumPad3, true), OnStart));
            }
            else if (index == 3)
            {
                this.Add(new InputEventReactor(new KeyEvent(Keys.NumPad4, true), OnReady));
                this.Add(new InputEventReactor(new KeyEvent(Keys.NumPad4, true), OnStart));
            }
        }

        #region Input

        //Passed to reactors in order to toggle on and off appropriately (e.g. keyboard trial mode)
        public int PlayerIndex
        {
            get
            {
                return _PlayerIndex;
            }
            set
            {
                _PlayerIndex = value;
                // The three gamepad events are rebuilt so a new index takes effect at once. This
                // dereferences the reactors, which do not exist yet during the constructor, so the
                // constructor writes _PlayerIndex directly.
                startInput.Event = new GamePadButtonEvent(Buttons.Start, true, _PlayerIndex);
                readyInput.Event = new GamePadButtonEvent(Buttons.A, true, _PlayerIndex);
                cancelInput.Event = new GamePadButtonEvent(Buttons.B, true, _PlayerIndex);
            }
        }

        /// <summary>
        /// Write-only switch for the three gamepad reactors; the keyboard reactors added in the
        /// constructor are not touched.
        /// </summary>
        public bool AcceptInput
        {
            set
            {
                this.startInput.IsActive = value;
                this.readyInput.IsActive = value;
                this.cancelInput.IsActive = value;
            }
        }

        #endregion

        public override void Draw()
        {
            //Disabled (controller not connected)
            if (!Enabled)
            {
                Game.GraphicsManager.AddRenderable(unavaiable);
                Game.GraphicsManager.AddRenderable(playerHidden);
            }
            else
            {
                switch (this.Status)
                {
                    case PlayerJoinStatus.None:
                        Game.GraphicsManager.AddRenderable(playerHidden);
                        Game.GraphicsManager.AddRenderable(startButtonIcon);
                        Game.GraphicsManager.AddRenderable(toJoin);
                        break;

                    //Joined but not ready, draw the regular player text
                    case PlayerJoinStatus.Joined:
                        Game.GraphicsManager.AddRenderable(playerVisible);
                        Game.GraphicsManager.AddRenderable(aButtonIcon);
                        Game.GraphicsManager.AddRenderable(ready);
                        break;

                    //Joined and ready, draw the playername ready text.
                    case PlayerJoinStatus.Ready:
                        Game.GraphicsManager.AddRenderable(player);
                        Game.GraphicsManager.AddRenderable(playerVisible);
                        break;
                }
            }

            base.Draw();
        }

        /// <summary>
        /// Keyboard join: moves None to Joined and leaves PlayerIndex unchanged; it returns Success
        /// even when the slot had already joined.
        /// </summary>
        protected NodeStatus OnStart(GameTime time)
        {
            if (Status == PlayerJoinStatus.None)
            {
                Status = PlayerJoinStatus.Joined;
            }

            return NodeStatus.Success;
        }

        /// <summary>
        /// Gamepad join: it also takes the index of the pad that pressed Start. Through the
        /// PlayerIndex setter, the Start, A and B reactors are rebuilt for that pad.
        /// </summary>
        protected NodeStatus OnStart(GamePadButtonEvent @event, GameTime time)
        {
            if (Status == PlayerJoinStatus.None)
            {
                Status = PlayerJoinStatus.Joined;
                PlayerIndex = @event.GamePadIndex;
            }

            return NodeStatus.Success;
        }

        protected NodeStatus OnCancel(GamePadButtonEvent @event, GameTime time)
        {
            // A press from a pad other than the bound PlayerIndex returns Failed and leaves Status
            // as it was.
            if (@event.GamePadIndex != PlayerIndex)
            {
                return NodeStatus.Failed;
            }
            
            return OnCancel(time);
        }

        protected NodeStatus OnCancel(GameTime time)
        {
            // Cancel sets None from any state, Ready included.
            this.Status = PlayerJoinStatus.None;
            return NodeStatus.Success;
        }

        protected NodeStatus OnReady(GameTime time)
        {
            if (this.Status == PlayerJoinStatus.Joined)
            {
                this.Status = PlayerJoinStatus.Ready;
                // The title becomes the player's name in upper case; the int index is cast to the
                // XNA PlayerIndex enum for the name lookup.
                this.player.Text = String.Format("{0} READY!", Actors.IOPlayer.GetName((PlayerIndex)(_PlayerIndex)).ToUpper());
                // Centres the text under the slot. With width 300 and text 120 wide, the x offset
                // is 150 - 60 = 90 from the slot's left edge, and y is the slot's bottom edge.
                this.player.Position = position + new Vector2((width / 2) - player.Size.X / 2, height);
            }

            return NodeStatus.Success;
        }

        protected NodeStatus OnReady(GamePadButtonEvent @event, GameTime time)
        {
            // Uses the same pad filter as cancel, so only the bound pad can ready the slot.
            if (@event.GamePadIndex != PlayerIndex)
            {
                return NodeStatus.Failed;
            }

            return this.OnReady(time);
        }
    }
}
