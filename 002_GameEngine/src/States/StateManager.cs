using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Input;

namespace GameEngine.States
{
    /// <summary>
    /// A manager that handles states.
    /// </summary>
    public class StateManager : DrawableGameComponent
    {
        /// <summary>
        /// Index order is drawing order: earlier states are drawn first, so later ones draw on top.
        /// </summary>
        List<GameState> _States = new List<GameState>();
        /// <summary>
        /// Gets the game states maintained by this manager
        /// </summary>
        public List<GameState> States { get { return _States; } }

        public GameManager Game { get; private set; }

        InputManager input;

        /// <summary>
        /// Set in Initialize; before that, states added through AddScreen load their content in
        /// LoadContent instead.
        /// </summary>
        bool isInitialized;

        SpriteBatch spriteBatch;
        SpriteFont font;
        Texture2D blankTexture;

        List<GameState> statesToUpdate = new List<GameState>();

        /// <summary>
        /// Constructs a new instance of a StateManager
        /// </summary>
        /// <param name="game"></param>
        public StateManager(GameManager game)
            : base(game)
        {
            Game = game;
        }

        /// <summary>
        /// Initialises the screen manager.
        /// </summary>
        public override void Initialize()
        {
            input = Game.InputManager;

            base.Initialize();

            isInitialized = true;
        }

        /// <summary>
        /// Loads the content.
        /// </summary>
        protected override void LoadContent()
        {
            ContentManager content = Game.Content;

            spriteBatch = new SpriteBatch(GraphicsDevice);
            font = content.Load<SpriteFont>("menufont");
            blankTexture = content.Load<Texture2D>("blank");

            // Tell each of the states to load their content.
            foreach (GameState state in _States)
            {
                state.LoadContent();
            }
        }

        /// <summary>
        /// Unloads the content for a gamestate.
        /// </summary>
        protected override void UnloadContent()
        {
            // Tell each of the states to unload their content.
            foreach (GameState state in _States)
            {
                state.UnloadContent();
            }
        }

        /// <summary>
        /// Updates each state of the state manager.
        /// </summary>
        /// <param name="gameTime">A GameTime instance describing the time passed.</param>
        public override void Update(GameTime gameTime)
        {
            // Updates run on a copy of the list, so a state's Update can add or remove states
            // without breaking the loop.
            statesToUpdate.Clear();
            foreach (GameState state in _States)
                statesToUpdate.Add(state);

            // Update each state in the list
            while (statesToUpdate.Count > 0)
            {
                // The last state is taken first, so the topmost state updates before those beneath
                // it.
                GameState state = statesToUpdate[statesToUpdate.Count - 1];

                statesToUpdate.RemoveAt(statesToUpdate.Count - 1);

                state.Update(gameTime);
            }
        }

        /// <summary>
        /// Tells each screen to draw itself.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            foreach (GameState state in _States)
            {
                // Hidden states are skipped here but are still updated.
                if (state.Status != GameStateStatus.Hidden)
                    state.Draw(gameTime);
            }
        }

        /// <summary>
        /// Adds a new game state to the state manager so it can handle updating and drawing.
        /// </summary>
        /// <param name="state">The state to add.</param>
        /// <param name="controllingPlayer">The player that will have control of this state.</param>
        public void AddScreen(GameState state, PlayerIndex? controllingPlayer)
        {
            state.ControllingPlayer = controllingPlayer;
            state.StateManager = this;
            state.IsExiting = false;

            // If we have a graphics device, tell the screen to load content.
            if (isInitialized)
            {
                // After initialization the manager's own LoadContent has already run, so a
                // late-added state must load its content here.
                state.LoadContent();
            }

            _States.Add(state);
        }

        /// <summary>
        /// Removes a state from the state manager.
        /// </summary>
        /// <param name="state">The state to remove.</param>
        public void RemoveScreen(GameState state)
        {
            // If we have a graphics device, tell the screen to unload content.
            if (isInitialized)
            {
                state.UnloadContent();
            }

            _States.Remove(state);
            // Also removed from the pending copy, so a state removed during the update pass is not
            // updated later in that frame.
            statesToUpdate.Remove(state);
        }

        /// <summary>
        /// Fades the backbuffer to black using opaque sprites.
        /// </summary>
        /// <param name="alpha">The amount of fading.</param>
        public void FadeBackBufferToBlack(int alpha)
        {
            Viewport viewport = GraphicsDevice.Viewport;

            spriteBatch.Begin();

            spriteBatch.Draw(blankTexture,
                             new Rectangle(0, 0, viewport.Width, viewport.Height),
                             new Color((byte)0, (byte)0, (byte)0, (byte)alpha));

            spriteBatch.End();
        }
    }
}
