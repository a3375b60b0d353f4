// Stand-in for the Steamworks.NET wrapper (Steam's store services; not rebuilt here): only the type names that
// SteamHelper and LeaderboardHandler declare, and the dispatcher, interface and result struct that the game's
// Steamworks/Callback.cs and Packsize.cs name. SteamHelper keeps Steam off, so none of them is ever filled.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Steamworks
{
    public interface ICallbackBase { }
    /// <summary>Keeps the callbacks registered per callback identity; Steam being off, nothing ever runs them.</summary>
    public static class CallbackDispatcher
    {
        static readonly Dictionary<int, List<ICallbackBase>> callbacks = new Dictionary<int, List<ICallbackBase>>();
        public static void RegisterCallback(ICallbackBase cb, int identity)
        {
            lock (callbacks) { if (!callbacks.ContainsKey(identity)) callbacks[identity] = new List<ICallbackBase>(); callbacks[identity].Add(cb); }
        }
        public static void UnRegisterCallback(ICallbackBase cb, int identity)
        {
            lock (callbacks) { if (callbacks.ContainsKey(identity)) callbacks[identity].Remove(cb); }
        }
    }
    /// <summary>Only its size is read (Packsize.Test expects 616 bytes).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 616)]
    public struct RemoteStorageEnumerateUserSubscribedFilesResult_t { }
    public struct SteamLeaderboard_t { }
    public struct LeaderboardEntry_t { }
    public struct LeaderboardFindResult_t { }
    public struct LeaderboardScoreUploaded_t { }
    public struct LeaderboardScoresDownloaded_t { }
    public class CallResult<T> { }
    public enum ELeaderboardDataRequest { k_ELeaderboardDataRequestGlobal }
}
