/*
 * Static gateway for Steam achievements and leaderboards, with leaderboard handles, downloaded
 * entries and callback slots kept as shared static state. Every operation returns a fixed result
 * without contacting Steam: Init leaves Initialized false, unlock, lookup, upload and download
 * calls report false, AchievementUnlocked reports true, and GetLeaderboardEntries returns null.
 * The achievement classes depend on UnlockAchievement, so their Earned checks return false.
 */
using System.Collections.Generic;
using Steamworks;
using GameEngine.Achievements;
using GameEngine.Leaderboards;

namespace GameEngine
{
    public static class SteamHelper
    {
        public static bool Initialized = false;

        private static string m_leaderboardID;
        private static SteamLeaderboard_t m_currentLeaderboard;

        private static int latestScore = 0;

        /// <summary>
        /// The entries start as an empty array rather than null.
        /// </summary>
        private static LeaderboardEntry_t[] m_leaderboardEntries = new LeaderboardEntry_t[0];

        private static CallResult<LeaderboardFindResult_t> m_callResultFindLeaderboard;
        private static CallResult<LeaderboardScoreUploaded_t> m_callResultUploadScore;
        private static CallResult<LeaderboardScoresDownloaded_t> m_callResultScoresDownloaded;

        private static SteamInvoke OnSteamOperationSuccess;
        private static SteamInvoke OnSteamOperationFail;

        private static string lastLeaderboardID = string.Empty;


        public static bool Init()
        {
            Initialized = false; // Disable Steamworks

            return Initialized;
        }

        public static void FindLeaderboard(string leaderboardID, bool uploadingScore)
        {
        }

        public static void Update()
        {
        }

        public static void ResetAchievements()
        {
        }

        public static bool AchievementUnlocked(string achievementName)
        {
            // Returns true for any name, null included, whereas PlayerHasAchievement returns false
            // for any ID.
            return true;
        }

        public static bool UnlockAchievement(string achievementName)
        {
            bool success = false;

            return success;
        }

        private static void OnFindLeaderboard_UploadScore(LeaderboardFindResult_t pResult, bool bIOFailure)
        {
        }

        private static void OnUploadedScore(LeaderboardScoreUploaded_t pResult, bool bIOFailure)
        {

        }

        public static bool ForceInit()
        {
            return false;
        }

        private static void OnScoresDownloaded(LeaderboardScoresDownloaded_t pResult, bool bIOFailure)
        {
        }

        public static bool PlayerHasAchievement(string achievementID)
        {
            bool ret = false;

            return ret;
        }

        public static bool WriteToLeaderboard(string leaderboardID, int score, SteamInvoke onSuccess, SteamInvoke onFail )
        {
            // onFail runs synchronously inside this call, before false is returned; a null onFail
            // throws NullReferenceException.
            onFail();


            bool ret = false;

            return ret;
        }

        public static List<LeaderboardItem> GetLeaderboardEntries()
        {
            List<LeaderboardItem> rankedScores = null;

            // Returns null rather than an empty list, so callers must check for null before
            // iterating.
            return rankedScores;
        }

        public static bool DownloadScores(ELeaderboardDataRequest scope)
        {
            bool ret = false;

            return ret;
        }
    }
}
