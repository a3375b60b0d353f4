/*
 * One serializable leaderboard entry: a player name and a time in milliseconds.
 */
using System;

namespace GameEngine.Leaderboards
{
     [Serializable()]
    public class LeaderboardItem
    {
        public string PlayerName { get; set; }
        public int TimeInMilliseconds { get; set; }
    }
}
