#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

using GameEngine;

#endregion

namespace IO
{
    /// <summary>
    /// A joined player connected to the game.
    /// </summary>
    public struct JoinedPlayer
    {
        /// <summary>
        /// Shown name of the player.
        /// </summary>
        public string Name;

        public int Num;

        /// <summary>
        /// Controller this player uses.
        /// </summary>
        public PlayerIndex PlayerIndex;
    }
}
