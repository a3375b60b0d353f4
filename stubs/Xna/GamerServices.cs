// Stand-in for Microsoft.Xna.Framework.GamerServices (XNA's Xbox Live services: sign-in, trial
// licence, marketplace, guide), which MonoGame lacks. Nobody is signed in, the game is a trial
// that is never bought, and the storage-device selector completes at once with a device.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public static class Guide
    {
        /// <summary>The game is not bought; only a test may set otherwise.</summary>
        public static bool IsTrialMode { get; internal set; } = true;

        /// <summary>No guide overlay is ever shown.</summary>
        public static bool IsVisible { get { return false; } }

        public static IAsyncResult BeginShowStorageDeviceSelector(AsyncCallback callback, object state)
        {
            return new CompletedResult(new StorageDevice(), state, callback);
        }

        public static StorageDevice EndShowStorageDeviceSelector(IAsyncResult result)
        {
            return (StorageDevice)((CompletedResult)result).Value;
        }

        /// <summary>There is no marketplace here: nothing is bought.</summary>
        public static void ShowMarketplace(PlayerIndex player) { }
    }

    public class GamerPrivileges
    {
        public bool AllowPurchaseContent { get { return false; } }
    }

    public class SignedInGamer
    {
        public PlayerIndex PlayerIndex { get; internal set; }
        public string Gamertag { get; internal set; }
        public bool IsSignedInToLive { get { return false; } }
        public GamerPrivileges Privileges { get; } = new GamerPrivileges();
    }

    public class SignedInGamerCollection : IEnumerable<SignedInGamer>
    {
        readonly List<SignedInGamer> gamers = new List<SignedInGamer>();

        /// <summary>The gamer signed in on that pad, or null.</summary>
        public SignedInGamer this[PlayerIndex index]
        {
            get { return gamers.Find(g => g.PlayerIndex == index); }
        }

        public IEnumerator<SignedInGamer> GetEnumerator() { return gamers.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public abstract class Gamer
    {
        /// <summary>Nobody is signed in.</summary>
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }
}
