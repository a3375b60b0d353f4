using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.Storage;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;

namespace GameEngine
{
    #region ErrorData Class
    /// <summary>
    /// Simple class to store error messages.
    /// </summary>
    public class ErrorData
    {
        /// <summary>
        /// Public so XmlSerializer can write and read it; each entry is one message passed to
        /// AddError.
        /// </summary>
        public List<string> Errors;
    }
    #endregion

    #region ErrorDataStorage Class
    /// <summary>
    /// This class exists solely to save error data to, and load it from, storage.
    /// </summary>
    public class ErrorDataStorage
    {
        #region Fields
        /// <summary>
        /// The StorageDevice instance.
        /// </summary>
        private static StorageDevice storageDevice;
        /// <summary>
        /// Message waiting to be appended. It is set before Load, so a selector callback that
        /// finishes later still writes it.
        /// </summary>
        private static string _CurrentError = string.Empty;
        /// <summary>
        /// Forms the stored file name "SRR_" + _Key + ".xml"; the save, exists and load paths must
        /// all build it the same way.
        /// </summary>
        private static string _Key = "SuperRadRaygunErrors";

        /// <summary>
        /// The error data container.
        /// </summary>
        static ErrorData _ErrorData;
        static object stateobj;
        
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Prompts for a storage device if none has been selected yet.
        /// </summary>
        public static void Initialize(PlayerIndex playerIndex)
        {
            // Prompts only while no device is chosen. The device is stored later in the callback,
            // so calls made before then still see null.
            if (storageDevice == null)
            {
                stateobj = "StorageDeviceLoadCallback for Player " + playerIndex.ToString();

                // Prompt for storage device selection
                StorageDevice.BeginShowSelector(playerIndex,
                    new AsyncCallback(StorageDeviceFileCheckCallback),
                    stateobj);
            }
        }

        /// <summary>
        /// Only stores the chosen device; unlike the load callback it writes nothing.
        /// </summary>
        static void StorageDeviceFileCheckCallback(IAsyncResult result)
        {
            // if the selector has completed...
            if ((result != null) && (result.IsCompleted))
            {
                // ...finish the CallBack using EndShowSelector on our selector
                // return our created StorageDevice with its data from the chosen player
                storageDevice = StorageDevice.EndShowSelector(result);
            }
        }

        /// <summary>
        /// One call appends exactly one entry. If no device is chosen yet, the append happens in
        /// StorageDeviceLoadCallback after selection.
        /// </summary>
        public static void AddError(PlayerIndex playerIndex, string errorMessage)
        {
            _CurrentError = errorMessage;
            Load(playerIndex);
        }

        /// <summary>
        /// Requires storageDevice and _ErrorData to be set. The whole error list is rewritten each
        /// time, not just the new entry.
        /// </summary>
        private static void SaveToDevice()
        {
            // Setup the asynchronous container retargeting for the players storage device
            System.IAsyncResult result = storageDevice.BeginOpenContainer("SuperRadRaygun", null, null);

            // Wait for the WaitHandle to become signaled and close it.
            result.AsyncWaitHandle.WaitOne();

            // Utilise storage target in where the file will reside
            StorageContainer container = storageDevice.EndOpenContainer(result);
            // The handle is closed only after EndOpenContainer has consumed the result.
            result.AsyncWaitHandle.Close();

            string filename = "SRR_" + _Key + ".xml";
            // delete the current file to save over itself
            if (container.FileExists(filename))
            {
                // The old file is deleted first, so CreateFile always starts from an empty file.
                container.DeleteFile(filename);
            }

            // Grab IO path
            Stream stream = container.CreateFile(filename);

            // Build the XmlSerializer to write the save file
            XmlSerializer serializer = new XmlSerializer(typeof(ErrorData));
            // Write the serializer with our errors to the assigned path
            serializer.Serialize(stream, _ErrorData);

            // Close the stream
            stream.Close();

            // Dispose of the container
            container.Dispose();
        }

        public static void Load(PlayerIndex playerIndex)
        {
            // Without a device, the append runs later in the selector callback; with one, it runs
            // at once on this thread.
            if (storageDevice == null)
            {
                stateobj = "StorageDeviceLoadCallback for Player " + playerIndex.ToString();

                // Prompt for storage device selection
                StorageDevice.BeginShowSelector(playerIndex,
                    new AsyncCallback(StorageDeviceLoadCallback),
                    stateobj);
            }
            else
            {
                LoadFromDevice();
            }
        }

        /// <summary>
        /// Opens and disposes its own container, so it can be called while no other container is
        /// held.
        /// </summary>
        private static bool SaveFileExists()
        {
            // Setup the asynchronous container retargeting for the players storage device
            System.IAsyncResult result = storageDevice.BeginOpenContainer("SuperRadRaygun", null, null);

            // Wait for the WaitHandle to become signaled and close it.
            result.AsyncWaitHandle.WaitOne();

            // Utilise storage target in where the file will reside
            StorageContainer container = storageDevice.EndOpenContainer(result);
            result.AsyncWaitHandle.Close();

            string filename = "SRR_" + _Key + ".xml";
            // check whether the file is present
            if (container.FileExists(filename))
            {
                container.Dispose();
                return true;
            }
            else
            {
                container.Dispose();
                return false;
            }

        }

        #endregion
        #region Save / Load methods
        /// <summary>
        /// Loads the stored errors, appends the current error and saves them again.
        /// </summary>
        private static void LoadFromDevice()
        {
            // Setup the asynchronous container retargeting for the players storage device
            System.IAsyncResult result = storageDevice.BeginOpenContainer("SuperRadRaygun", null, null);

            // Wait for the WaitHandle to become signaled and close it.
            result.AsyncWaitHandle.WaitOne();

            // Utilise storage target in where the file will reside
            StorageContainer container = storageDevice.EndOpenContainer(result);
            result.AsyncWaitHandle.Close();

            string filename = "SRR_" + _Key + ".xml";
            // start a new error list if there is no file yet
            if (!container.FileExists(filename))
            {
                // A missing file starts a new list whose first entry is the pending message.
                _ErrorData = new ErrorData();
                _ErrorData.Errors = new List<string>();
                _ErrorData.Errors.Add(_CurrentError);
                container.Dispose();
                SaveToDevice();
            }
            else
            {
                // Target where the container is and open the file
                Stream stream = container.OpenFile(filename, FileMode.Open);
                // Construct and read the file with the xml serializer
                XmlSerializer serializer = new XmlSerializer(typeof(ErrorData));
                _ErrorData = (ErrorData)serializer.Deserialize(stream);
                stream.Close();
                // The container is released before saving, because SaveToDevice opens its own.
                container.Dispose();

                // Entries are only ever added here, so the stored list grows by one per AddError.
                _ErrorData.Errors.Add(_CurrentError);
                SaveToDevice();

            }
        }

        /// <summary>
        /// Selects a file storage device and saves the errors.
        /// </summary>
        static void StorageDeviceSaveCallback(IAsyncResult result)
        {
            // if the selector has completed...
            if ((result != null) && (result.IsCompleted))
            {
                // ...finish the CallBack using EndShowSelector on our selector
                // return our created StorageDevice with its data from the chosen player
                storageDevice = StorageDevice.EndShowSelector(result);
                // Saves without loading first, so _ErrorData must already hold the full list or
                // stored errors are overwritten.
                if (storageDevice != null)
                {
                    SaveToDevice();
                }
            }
        }

        static void StorageDeviceLoadCallback(IAsyncResult result)
        {
            // if the selector has completed...
            if ((result != null) && (result.IsCompleted))
            {
                // ...finish the CallBack using EndShowSelector on our selector
                // return our created StorageDevice with its data from the chosen player
                storageDevice = StorageDevice.EndShowSelector(result);
                // Completes the deferred load-append-save started by Load or AddError.
                if (storageDevice != null)
                {
                    LoadFromDevice();
                }
            }
        }
        #endregion
    }
    #endregion

}
