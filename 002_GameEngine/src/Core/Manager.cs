/*
 * Base for game components that need the engine's GameManager, exposing it with that type and
 * forwarding its content loader.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Core
{
    public class Manager : GameComponent
    {
        protected ContentManager ContentManager
        {
            get { return Game.Content; }
        }
        protected GameManager Game { get; private set; }

        /// <summary>
        /// The cast selects the XNA Game base constructor; the Game property below holds the same
        /// object typed as GameManager.
        /// </summary>
        public Manager(GameManager game)
            : base((Game)game)
        {
            Game = game;
        }
    }
}
