// Stand-in for Microsoft.Xna.Framework.Storage (XNA's storage devices and save containers),
// which MonoGame lacks. It carries both the XNA 3.1 calls (OpenContainer, Path) and the 4.0
// ones (Begin/End pairs, file methods). A container is a folder under the user's data folder
// (LocalApplicationData: $XDG_DATA_HOME or ~/.local/share on Linux); the selectors complete
// at once.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        public bool IsConnected { get { return true; } }

        public static IAsyncResult BeginShowSelector(PlayerIndex player, AsyncCallback callback, object state)
        {
            return new CompletedResult(new StorageDevice(), state, callback);
        }

        public static StorageDevice EndShowSelector(IAsyncResult result)
        {
            return (StorageDevice)((CompletedResult)result).Value;
        }

        public IAsyncResult BeginOpenContainer(string displayName, AsyncCallback callback, object state)
        {
            return new CompletedResult(OpenContainer(displayName), state, callback);
        }

        public StorageContainer EndOpenContainer(IAsyncResult result)
        {
            return (StorageContainer)((CompletedResult)result).Value;
        }

        public StorageContainer OpenContainer(string titleName)
        {
            string path = System.IO.Path.Combine(Environment.GetFolderPath(
                Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), titleName);
            Directory.CreateDirectory(path);
            return new StorageContainer(path);
        }
    }

    public class StorageContainer : IDisposable
    {
        internal StorageContainer(string path) { Path = path; }

        public string Path { get; private set; }

        string Full(string file) { return System.IO.Path.Combine(Path, file); }

        public bool FileExists(string file) { return File.Exists(Full(file)); }
        public Stream CreateFile(string file) { return File.Create(Full(file)); }
        public void DeleteFile(string file) { File.Delete(Full(file)); }
        public Stream OpenFile(string file, FileMode mode) { return File.Open(Full(file), mode); }

        public void Dispose() { }
    }
}
