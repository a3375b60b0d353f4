// Stand-in for the Steamworks.NET wrapper (Steam's store services; not rebuilt here): only the type names that
// SteamHelper and LeaderboardHandler declare. SteamHelper keeps Steam off, so none of them is ever filled.
namespace Steamworks
{
    public struct SteamLeaderboard_t { }
    public struct LeaderboardEntry_t { }
    public struct LeaderboardFindResult_t { }
    public struct LeaderboardScoreUploaded_t { }
    public struct LeaderboardScoresDownloaded_t { }
    public class CallResult<T> { }
    public enum ELeaderboardDataRequest { k_ELeaderboardDataRequestGlobal, k_ELeaderboardDataRequestGlobalAroundUser, k_ELeaderboardDataRequestFriends }
}
