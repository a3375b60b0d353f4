/*
 * Binds keyboard and mouse input for up to two players taken from the "Players" setting. The first
 * player uses the mouse buttons, E, the number row, plus and minus, and mouse aim. The second
 * player uses number-pad keys. No bindings exist until an Update finds that setting. Each setup
 * method then stores its player and adds trigger and reactor children to this Parallel. The second
 * player's aim is a held rate that the press and release reactors set, and Update sends it as
 * AIM_ROTATE every frame while it is non-zero. Reset drops the first player and all children, so
 * the next Update binds afresh.
 */
using System.Collections.Generic;
using GameEngine.Behavior.Input;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using GameEngine.Input;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using IO.Actors;

namespace IO.Behaviours
{
    public class PlayerKeyboardControls : Parallel
    {
        /// <summary>
        /// Doubles as the "already set up" flag. While it is null, every Update tries the Players
        /// setting again.
        /// </summary>
        private IOPlayer player;
        /// <summary>
        /// Target of the number-pad bindings and of the per-frame AIM_ROTATE. It stays null with
        /// fewer than two players, and Update checks for that before sending.
        /// </summary>
        private IOPlayer player2;

        private List<IOPlayer> players;

        protected bool attacking = false;
        /// <summary>
        /// The second player's aim rate per Update: -0.01, 0 or 0.01, set by the NumPad1 and
        /// NumPad2 reactors.
        /// </summary>
        private float rotate = 0;
        /// <summary>
        /// Scales horizontal mouse movement in AimRotate. For example, an xDiff of 50 gives an
        /// Amount of 0.1.
        /// </summary>
        public Setting<float> AimSensitivity = new Setting<float>(0.002f);

        /// <summary>
        /// Constructor for the player keyboard controls.
        /// </summary>
        public PlayerKeyboardControls()
        {

        }

        public override NodeStatus Update(GameTime gameTime)
        {
            if (player == null)
            {
                List<IOPlayer> players = (List<IOPlayer>)SettingsManager.Instance.GetSetting<List<IOPlayer>>("Players");

                // A missing setting or an empty list leaves player null, so setup is attempted
                // again on the next Update. The setting may therefore be filled after this node is
                // created.
                if (players != null)
                {
                    if (players.Count >= 1)
                        SetupPlayerControls(players[0]);

                    // Only the first two entries are bound, and any further players get no
                    // keyboard controls.
                    if (players.Count >= 2)
                        SetupPlayerControls2(players[1]);
                }
            }

            if (rotate != 0 && player2 != null)
            {
                // The event is sent once per Update while a key is held, so the turn depends on
                // frame count. For example, 60 Updates at 0.01 turn by 0.6.
                EventManager.Instance.TriggerEventDirect("AIM_ROTATE", new AimRotateArgs()
                {
                    EntityID = player2.ID,
                    Amount = rotate
                });
            }

            // The children, including any bindings added above, run after setup and aim in the
            // same Update.
            return base.Update(gameTime);
        }

        /// <summary>
        /// Resets the controls. This is necessary when the controls
        /// should start over, or if an object is going for re-use.
        /// </summary>
        public override void Reset()
        {
            // Clearing player together with the children makes the next Update re-read the Players
            // setting and add a single fresh set of bindings. Keeping the children would leave
            // every binding doubled.
            player = null;
            _Children.Clear();
            base.Reset();
        }

        /// <summary>
        /// Setups the binds of the player controls
        /// </summary>
        protected void SetupPlayerControls(IOPlayer player)
        {
            // Storing the player here is what stops Update from calling setup again on later
            // frames.
            this.player = player;

            #region Attacking Events
            // The same mouse button gives START_ATTACK with false and END_ATTACK with true. The E
            // key below pairs START_THROW and END_THROW the same way.
            this.Add(new InputTriggerEvent<MouseButtonEvent>(
                    new MouseButtonEvent(MouseButton.Left, false),
                    new EventManager.TriggerInfo("START_ATTACK", new AttackArgs()
                    {
                        WeaponCarrierID = player.ID
                    }))
                );
            this.Add(new InputTriggerEvent<MouseButtonEvent>(
                    new MouseButtonEvent(MouseButton.Left, true),
                    new EventManager.TriggerInfo("END_ATTACK", new AttackArgs()
                    {
                        WeaponCarrierID = player.ID
                    }))
                );
            #endregion

            #region Throwing Events
            this.Add(new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.E, false),
                    new EventManager.TriggerInfo("START_THROW", new ThrowArgs()
                    {
                        EntityID = player.ID
                    }))
                );
            this.Add(new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.E, true),
                    new EventManager.TriggerInfo("END_THROW", new ThrowArgs()
                    {
                        EntityID = player.ID
                    }))
                );
            #endregion

            #region Change Weapon Events
            // D1 to D4 pick weapon slots 0 to 3 through the second ChangeWeaponArgs argument,
            // while Add and Subtract below cycle through weapons instead.
            this.Add(new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.D1, true),
                    new EventManager.TriggerInfo("CHANGE_WEAPON", new ChangeWeaponArgs(player.ID, 0)))
                );
            this.Add(new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.D2, true),
                    new EventManager.TriggerInfo("CHANGE_WEAPON", new ChangeWeaponArgs(player.ID, 1)))
                );
            this.Add(new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.D3, true),
                    new EventManager.TriggerInfo("CHANGE_WEAPON", new ChangeWeaponArgs(player.ID, 2)))
                );
            this.Add(new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.D4, true),
                    new EventManager.TriggerInfo("CHANGE_WEAPON", new ChangeWeaponArgs(player.ID, 3)))
                );

            this.Add(
                new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.Add, true),
                    new EventManager.TriggerInfo("CHANGE_WEAPON", new ChangeWeaponArgs(player.ID){CycleForward = true})));
            this.Add(
                new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.Subtract, true),
                    new EventManager.TriggerInfo("CHANGE_WEAPON", new ChangeWeaponArgs(player.ID){CycleBackward = true})));
            #endregion

            #region Movement/Aim Events
            // Only the first player aims with the mouse, and each mouse-move event goes to
            // AimRotate.
            this.Add(new InputParameterEventReactor<VectorArgument>(
                new MouseMoveEvent(), AimRotate));
            this.Add(new MovementTriggering(player));
            #endregion
        }

        protected void SetupPlayerControls2(IOPlayer player)
        {
            // Only player2 is set here. player stays the first player, so the Update check for a
            // null player is unaffected.
            player2 = player;

            #region Attacking Events
            this.Add(new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.NumPad0, false),
                    new EventManager.TriggerInfo("START_ATTACK", new AttackArgs()
                    {
                        WeaponCarrierID = player.ID
                    }))
                );
            this.Add(new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.NumPad0, true),
                    new EventManager.TriggerInfo("END_ATTACK", new AttackArgs()
                    {
                        WeaponCarrierID = player.ID
                    }))
                );
            #endregion

            #region Throwing Events
            this.Add(new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.NumPad3, false),
                    new EventManager.TriggerInfo("START_THROW", new ThrowArgs()
                    {
                        EntityID = player.ID
                    }))
                );
            this.Add(new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.NumPad3, true),
                    new EventManager.TriggerInfo("END_THROW", new ThrowArgs()
                    {
                        EntityID = player.ID
                    }))
                );
            #endregion

            #region Change Weapon Events
            this.Add(
                new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.NumPad4, true),
                    new EventManager.TriggerInfo("CHANGE_WEAPON", new ChangeWeaponArgs(player.ID){CycleForward = true})));
            this.Add(
                new InputTriggerEvent<KeyEvent>(
                    new KeyEvent(Keys.NumPad5, true),
                    new EventManager.TriggerInfo("CHANGE_WEAPON", new ChangeWeaponArgs(player.ID){CycleBackward = true})));
            #endregion

            #region Movement/Aim Events
            // Each rotate key has a press reactor that sets the rate and a release reactor that
            // zeroes it. Releasing either key stops the turn, even if the other key is still down.
            this.Add(new InputEventReactor<KeyEvent>(new KeyEvent(Keys.NumPad1, false), AimRotateClockwise));
            this.Add(new InputEventReactor<KeyEvent>(new KeyEvent(Keys.NumPad1, true), AimRotateStop));

            this.Add(new InputEventReactor<KeyEvent>(new KeyEvent(Keys.NumPad2, false), AimRotateCounterClockwise));
            this.Add(new InputEventReactor<KeyEvent>(new KeyEvent(Keys.NumPad2, true), AimRotateStop));

            this.Add(new MovementTriggering2(player));
            #endregion
        }

        public NodeStatus AimRotateClockwise(KeyEvent @event, GameTime time)
        {
            // A negative amount is the clockwise turn, and AimRotateCounterClockwise uses the same
            // size with the opposite sign.
            rotate = -0.01f;
            return NodeStatus.TaskSucceeded;
        }

        public NodeStatus AimRotateStop(KeyEvent @event, GameTime time)
        {
            rotate = 0;
            return NodeStatus.TaskSucceeded;
        }

        public NodeStatus AimRotateCounterClockwise(KeyEvent @event, GameTime time)
        {
            rotate = 0.01f;
            return NodeStatus.TaskSucceeded;
        }

        /// <summary>
        /// Rotate the player towards the mouse.
        /// </summary>
        public NodeStatus AimRotate(VectorArgument argument, GameTime time)
        {
            // Only horizontal mouse movement turns the aim, scaled by AimSensitivity. For example,
            // an xDiff of -100 with 0.002 gives an Amount of -0.2. The event is always addressed
            // to the first player.
            EventManager.Instance.TriggerEventDirect("AIM_ROTATE", new AimRotateArgs()
            {
                EntityID = player.ID,
                Amount = argument.xDiff * (float)AimSensitivity
            });
            return NodeStatus.TaskSucceeded;
        }
    }
}
