/*
 * Declares a predicate that reports whether a song is unlocked.
 */
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;

namespace GameEngine.Jukebox
{
    public delegate bool SongUnlockedDelegate();

}
