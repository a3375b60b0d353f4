/*
 * Serializable record pairing a player name with a kill count.
 */
using System;

namespace IO.Behaviours
{
    [Serializable()]
    public struct PlayerHighscoreEntry
    {
        public string Name;

        public int NumKilled;
    }
}
