/*
 * Saves and loads one binary game-state file through the XNA storage API. Save, Load and
 * Initialize all share one cached storage device. The first call shows the device selector, and
 * its callback then runs the save, load or file check, so the result arrives asynchronously. Later
 * calls run that work at once. Saving serializes the stored GameData into the container. Loading
 * deserializes it through a binder that limits the allowed types, copies every field into
 * GameManager and then notifies GameManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;

namespace GameEngine
{
    public class GameDataStorage
    {
        /// <summary>
        /// Stays null until a selector callback returns a device. While it is null, every public
        /// call shows the selector again.
        /// </summary>
        private static StorageDevice storageDevice = null;
        /// <summary>
        /// Part of the file name "SRR_" + _Key + ".sav". Save, load and the existence check must
        /// build the same name.
        /// </summary>
        private static string _Key = "SuperRadRaygunSave";
        /// <summary>
        /// Save stores the data here before any selector opens, because SaveToDevice may run later
        /// from the callback.
        /// </summary>
        private static GameData _GameData;
        /// <summary>
        /// Only a label passed as the selector's state argument. No callback reads it.
        /// </summary>
        private static object stateobj;

        /// <summary>
        /// On the first call HasSaveFile stays false until the file-check callback finishes, so
        /// callers reading it right away can see a stale value.
        /// </summary>
        public static void Initialize(PlayerIndex playerIndex)
        {
            if (storageDevice == null)
            {
                stateobj = "StorageDeviceLoadCallback for Player " + playerIndex.ToString();

                StorageDevice.BeginShowSelector(
                    playerIndex,
                    StorageDeviceFileCheckCallback, stateobj);
            }
            else
            {
                HasSaveFile = SaveFileExists();
            }
        }

        public static bool HasSaveFile = false;

        /// <summary>
        /// The data is captured before the device check, so the save always writes the most recent
        /// argument.
        /// </summary>
        public static void Save(PlayerIndex playerIndex, GameData gameData)
        {
            _GameData = gameData;

            if (storageDevice == null)
            {
                stateobj = "StorageDeviceSaveCallback for Player " + playerIndex.ToString();

                StorageDevice.BeginShowSelector(
                    playerIndex,
                    StorageDeviceSaveCallback, stateobj);
            }
            else
            {
                SaveToDevice();
            }
        }

        #region [ Encode / Decode ]

        /// <summary>
        /// send the string to be encoded and returned as a Base64 string
        /// </summary>
        public string Encode(string stringToEncode)
        {
            // Instance methods, unlike the rest of the class. For example, "hi" becomes "aGk=".
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(stringToEncode));
        }

        /// <summary>
        /// send the string to be converted from Base64 back to a decoded string
        /// </summary>
        public string Decode(string stringToDecode)
        {
            // Input that is not valid Base64 makes FromBase64String throw a FormatException.
            return Encoding.UTF8.GetString(Convert.FromBase64String(stringToDecode));
        }

        #endregion


        /// <summary>
        /// Blocks the calling thread until the container opens. Disposing the container commits the
        /// write, and only after that is completion reported and HasSaveFile set.
        /// </summary>
        private static void SaveToDevice()
        {
            IAsyncResult result = storageDevice.BeginOpenContainer("SuperRadRaygun", null, null);

            // Wait for the WaitHandle to become signaled. 
            result.AsyncWaitHandle.WaitOne();

            StorageContainer container = storageDevice.EndOpenContainer(result);

            // Close the wait handle. 
            result.AsyncWaitHandle.Close();

            string filename = "SRR_" + _Key + ".sav";

            // Any old save is removed first, so the container holds only the freshly serialized
            // data.
            if (container.FileExists(filename))
                container.DeleteFile(filename);

            // Create the file. 
            Stream stream = container.CreateFile(filename);

            // Serialize the game data into the stream. 
            BinaryFormatter mySerializer = new BinaryFormatter();
            mySerializer.Serialize(stream, _GameData);

            // Close the file. 
            stream.Close();

            // Dispose the container, to commit changes. 
            container.Dispose();

            // Runs after the container is disposed, so the notified code sees a committed file.
            GameManager.GameSaveComplete();

            HasSaveFile = true;
        }

        /// <summary>
        /// Mirrors Save: it shows the selector once, then loads directly on later calls.
        /// </summary>
        public static void Load(PlayerIndex playerIndex)
        {
            if (storageDevice == null)
            {
                stateobj = "StorageDeviceLoadCallback for Player " + playerIndex.ToString();

                StorageDevice.BeginShowSelector(
                    playerIndex, 
                    StorageDeviceLoadCallback, stateobj);
            }
            else
            {
                LoadFromDevice();
            }
        }

        /// <summary>
        /// Opens the container only to test for the file and disposes it on both branches before
        /// returning.
        /// </summary>
        private static bool SaveFileExists()
        {
            // Open a storage container. 
            IAsyncResult result = storageDevice.BeginOpenContainer("SuperRadRaygun", null, null);

            // Wait for the WaitHandle to become signaled. 
            result.AsyncWaitHandle.WaitOne();

            StorageContainer container = storageDevice.EndOpenContainer(result);

            // Close the wait handle. 
            result.AsyncWaitHandle.Close();

            string filename = "SRR_" + _Key + ".sav";

            // Check to see whether the save exists. 
            if (container.FileExists(filename))
            {
                // Dispose the container. 
                container.Dispose();
                return true;
            }
            else
            {
                // Dispose the container. 
                container.Dispose();
                return false;
            }
        }

        /// <summary>
        /// When no file exists, the method disposes the container and returns without calling
        /// GameLoadComplete, so no load notification is sent.
        /// </summary>
        private static void LoadFromDevice()
        {
            // Open a storage container. 
            IAsyncResult result = storageDevice.BeginOpenContainer("SuperRadRaygun", null, null);

            // Wait for the WaitHandle to become signaled. 
            result.AsyncWaitHandle.WaitOne();

            StorageContainer container = storageDevice.EndOpenContainer(result);

            // Close the wait handle. 
            result.AsyncWaitHandle.Close();

            string filename = "SRR_" + _Key + ".sav";

            // Check to see whether the save exists. 
            if (!container.FileExists(filename))
            {
                // Dispose the container. 
                container.Dispose();
            }
            else
            {
                // Open the file. 
                Stream stream = container.OpenFile(filename, FileMode.Open);

                // Read the data from the file. 
                BinaryFormatter mySerializer = new BinaryFormatter();
                // Assigned before Deserialize so every type named in the file passes through the
                // allow list. A rejected type throws, which aborts the load.
                mySerializer.Binder = new SaveDataBinder();
                _GameData = (GameData)mySerializer.Deserialize(stream);

                GameManager.KilledEnemies = _GameData.KilledEnemies;
                // A save may carry null lists, so an empty list is put in place and later code can
                // add to it without a null check.
                if (GameManager.KilledEnemies == null)
                {
                    GameManager.KilledEnemies = new List<string>();
                }

                GameManager.UnlockedPalettes = _GameData.UnlockedPalettes;
                if (GameManager.UnlockedPalettes == null)
                {
                    GameManager.UnlockedPalettes = new List<string>();
                }

                GameManager.PlayerLuftballoonPopCount = _GameData.PlayerLuftballoonPopCount;
                GameManager.PlayerSavedPWSAnimalCount = _GameData.PlayerSavedPWSAnimalCount;
                GameManager.PlayerCollectedEnergyUnitCount = _GameData.PlayerCollectedEnergyUnitCount;
                GameManager.TotalEnergyUnits = _GameData.PlayerEnergyUnits;
                GameManager.PlayerFinishedAfghan = _GameData.PlayerFinishedAfghan;
                GameManager.PlayerFinishedCapetown = _GameData.PlayerFinishedCapetown;
                GameManager.PlayerFinishedChernobyl = _GameData.PlayerFinishedChernobyl;
                GameManager.PlayerFinishedChina = _GameData.PlayerFinishedChina;
                GameManager.PlayerFinishedFalklands = _GameData.PlayerFinishedFalklands;
                GameManager.PlayerFinishedFalklandsDead = _GameData.PlayerFinishedFalklandsDead;
                GameManager.PlayerFinishedFlorida = _GameData.PlayerFinishedFlorida;
                GameManager.PlayerFinishedFloridaClosed = _GameData.PlayerFinishedFloridaClosed;
                GameManager.PlayerFinishedGorba = _GameData.PlayerFinishedGorba;
                GameManager.PlayerFinishedGrenada = _GameData.PlayerFinishedGrenada;
                GameManager.PlayerFinishedIndia = _GameData.PlayerFinishedIndia;
                GameManager.PlayerFinishedMir = _GameData.PlayerFinishedMir;
                GameManager.PlayerFinishedMoscow = _GameData.PlayerFinishedMoscow;
                GameManager.PlayerFinishedNicaragua = _GameData.PlayerFinishedNicaragua;
                GameManager.PlayerFinishedNYC = _GameData.PlayerFinishedNYC;
                GameManager.PlayerFinishedSiberia = _GameData.PlayerFinishedSiberia;
                GameManager.PlayerFinishedTehran = _GameData.PlayerFinishedTehran;
                GameManager.PlayerFinishedTripoli = _GameData.PlayerFinishedTripoli;
                GameManager.PlayerFinishedValdez = _GameData.PlayerFinishedValdez;
                GameManager.PlayerFinishedWarsaw = _GameData.PlayerFinishedWarsaw;
                GameManager.PlayerFinishedWashingtonDC = _GameData.PlayerFinishedWashingtonDC;
                GameManager.PlayerFinishedPWS = _GameData.PlayerFinishedPWS;
                GameManager.PlayerFinishedChallenger = _GameData.PlayerFinishedChallenger;
                GameManager.PowerupsMenuEnabled = _GameData.PowerupsMenuEnabled;
                GameManager.PlayerFinishedVolcano = _GameData.PlayerFinishedVolcano;
                GameManager.PlayerFinishedBerlin = _GameData.PlayerFinishedBerlin;
                GameManager.PlayerFinishedStHelens = _GameData.PlayerFinishedStHelens;
                GameManager.PlayerFinishedNicaraguaClosed = _GameData.PlayerFinishedNicaraguaClosed;
                GameManager.PlayerHasBacklight = _GameData.PlayerHasBacklight;
                GameManager.PlayerIsWaterproof = _GameData.PlayerIsWaterproof;
                GameManager.PlayedUSAComplete = _GameData.PlayedUSAComplete;
                GameManager.PlayedGorbaOpen = _GameData.PlayedGorbaOpen;
                GameManager.PlayerKilledCivilian = _GameData.PlayerKilledCivilian;
                GameManager.PlayerKilledCivilianKid = _GameData.PlayerKilledCivilianKid;
                GameManager.PlayerIsNotAWarCriminal = _GameData.PlayerIsNotAWarCriminal;
                GameManager.PlayerLives = _GameData.PlayerLives;
                GameManager.TotalScrap = _GameData.PlayerScrap;
                GameManager.TotalScrap = _GameData.PlayerScrap;
                GameManager.PowerupLevel_ArcDamageBoost = _GameData.PowerupLevel_ArcDamageBoost;
                GameManager.PowerupLevel_Backlight = _GameData.PowerupLevel_Backlight;
                GameManager.PowerupLevel_DamageBoost = _GameData.PowerupLevel_DamageBoost;
                GameManager.PowerupLevel_DashBattery = _GameData.PowerupLevel_DashBattery;
                GameManager.PowerupLevel_EnergyRegen = _GameData.PowerupLevel_EnergyRegen;
                GameManager.PowerupLevel_PowerArmor = _GameData.PowerupLevel_PowerArmor;
                GameManager.PowerupLevel_RaygunBattery = _GameData.PowerupLevel_RaygunBattery;
                GameManager.PowerupLevel_ProtectiveCase = _GameData.PowerupLevel_ProtectiveCase;
                GameManager.PowerupAllocatedLevel_ArcDamageBoost = _GameData.PowerupAllocatedLevel_ArcDamageBoost;
                GameManager.PowerupAllocatedLevel_Backlight = _GameData.PowerupAllocatedLevel_Backlight;
                GameManager.PowerupAllocatedLevel_DamageBoost = _GameData.PowerupAllocatedLevel_DamageBoost;
                GameManager.PowerupAllocatedLevel_DashBattery = _GameData.PowerupAllocatedLevel_DashBattery;
                GameManager.PowerupAllocatedLevel_EnergyRegen = _GameData.PowerupAllocatedLevel_EnergyRegen;
                GameManager.PowerupAllocatedLevel_PowerArmor = _GameData.PowerupAllocatedLevel_PowerArmor;
                GameManager.PowerupAllocatedLevel_RaygunBattery = _GameData.PowerupAllocatedLevel_RaygunBattery;
                GameManager.PowerupAllocatedLevel_ProtectiveCase = _GameData.PowerupAllocatedLevel_ProtectiveCase;
                GameManager.ExplainedBits = _GameData.ExplainedBits;
                GameManager.ExplainedPowerups = _GameData.ExplainedPowerups;
                GameManager.ExplainedHowToSlide = _GameData.ExplainedHowToSlide;
                GameManager.ExplainedBatteries = _GameData.ExplainedBatteries;
                GameManager.ExplainedDrY = _GameData.ExplainedDrY;
                GameManager.ExplainedLowEnergy = _GameData.ExplainedLowEnergy;
                GameManager.ExplainedProtectiveCase = _GameData.ExplainedProtectiveCase;
                GameManager.CompletedAgilityUpgrade = _GameData.CompletedAgilityUpgrade;
                GameManager.CompletedArcShotUpgrade = _GameData.CompletedArtshotUpgrade;
                GameManager.EnergyUnitIDs = _GameData.EnergyUnitIDs;
                GameManager.PlayerArcShotEnabled = _GameData.ArcShotEnabled;
                GameManager.PlayerDashAirEnabled = _GameData.DashAirEnabled;
                GameManager.PlayerDashBackEnabled = _GameData.DashBackEnabled;
                GameManager.PlayerJetPackEnabled = _GameData.JetPackEnabled;

                // Close the file. 
                stream.Close();

                // Dispose the container. 
                container.Dispose();

                // Called last, after every GameManager field is set and the file is closed, so the
                // handler sees the fully restored state.
                GameManager.GameLoadComplete(_GameData);
            }
        }

        /// <summary>
        /// Runs when the selector closes. If no device comes back, storageDevice stays null and the
        /// next call shows the selector again.
        /// </summary>
        private static void StorageDeviceSaveCallback(IAsyncResult result)
        {
            if (result != null && result.IsCompleted)
            {
                storageDevice = StorageDevice.EndShowSelector(result);
                if (storageDevice != null)
                    SaveToDevice();
            }
        }

        /// <summary>
        /// Same pattern as the save callback, but it loads instead.
        /// </summary>
        private static void StorageDeviceLoadCallback(IAsyncResult result)
        {
            if (result != null && result.IsCompleted)
            {
                storageDevice = StorageDevice.EndShowSelector(result);
                if (storageDevice != null)
                    LoadFromDevice();
            }
        }

        /// <summary>
        /// Used by Initialize, and it updates HasSaveFile once a device is chosen.
        /// </summary>
        private static void StorageDeviceFileCheckCallback(IAsyncResult result)
        {
            if (result != null && result.IsCompleted)
            {
                storageDevice = StorageDevice.EndShowSelector(result);
                if (storageDevice != null)
                    HasSaveFile = SaveFileExists();
            }
        }

        /// <summary>
        /// Restricts the types a save file may contain to the game's own types, simple values and generic collections of them.
        /// </summary>
        private sealed class SaveDataBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes GetType return null for an unknown name instead of throwing,
                // so the same exception below covers both unknown and disallowed types.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);

                if (type == null || !IsAllowed(type))
                    throw new SerializationException("Unexpected type in save file: " + typeName);

                return type;
            }

            private static bool IsAllowed(Type type)
            {
                // An array is allowed exactly when its element type is allowed, checked
                // recursively for nested arrays.
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());

                // Any type from the assembly that defines GameData is accepted.
                if (type.Assembly == typeof(GameData).Assembly)
                    return true;

                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid))
                    return true;

                // From the XNA framework assembly, only value types such as Vector2 are accepted,
                // and reference types there are rejected.
                if (type.Assembly == typeof(Vector2).Assembly)
                    return type.IsValueType;

                // Generic collections from the core library are accepted only when every type
                // argument is allowed. For example, List<string> passes, and Dictionary<string,
                // Vector2> passes because both arguments pass.
                if (type.IsGenericType && type.Assembly == typeof(object).Assembly
                    && (type.Namespace == "System.Collections.Generic" || type.GetGenericTypeDefinition() == typeof(Nullable<>)))
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                            return false;
                    }
                    return true;
                }

                return false;
            }
        }
    }
}
