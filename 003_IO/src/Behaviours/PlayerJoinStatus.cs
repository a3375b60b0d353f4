/*
 * Lists a player's join states: none, joined and ready.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace IO.Behaviours
{
    public enum PlayerJoinStatus
    {
        None,
        Joined,
        Ready,
    }
}
