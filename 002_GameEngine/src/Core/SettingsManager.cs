using System.Collections.Generic;
using GameEngine.Core;

namespace GameEngine.Core
{
    /// <summary>
    /// Singleton instance for registering settings that might need GUI manipulation.
    /// </summary>
    public class SettingsManager
    {
        /// <summary>
        /// Gets the Singleton instance.
        /// </summary>
        public static SettingsManager Instance
        {
            get { return _SettingsManager; }
        }
        /// <summary>
        /// Register a setting.
        /// </summary>
        /// <param name="name">The name to associate with the setting</param>
        /// <param name="setting">The setting to register</param>
        public void RegisterSetting(string name, ISetting setting)
        {
            // Dictionary.Add throws if the name is already registered.
            settings.Add(name, setting);
        }

        /// <summary>
        /// Fetches a setting by name.
        /// </summary>
        /// <typeparam name="T">The type of the stored setting</typeparam>
        /// <param name="name">The name of the setting</param>
        /// <returns>The setting stored, or null if it does not exist</returns>
        public Setting<T> GetSetting<T>(string name)
        {
            ISetting setting = null;
            if(!settings.TryGetValue(name, out setting))
                return null;

            // Gives null both for an unknown name and for a setting stored with a different type
            // argument.
            return setting as Setting<T>;
        }

        protected Dictionary<string, ISetting> settings = new Dictionary<string, ISetting>();

        #region Singleton
        protected static SettingsManager _SettingsManager = new SettingsManager();
        #endregion
    }
}
