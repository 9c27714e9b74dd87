/*
 * Exposes one shared settings object that holds the database connection string and the user's
 * saved preferences.
 */
using System.Configuration;

namespace EVEMarket.Properties
{
    /// <summary>
    /// The program's settings: the database connection (application scope, set in
    /// EVEMarket.exe.config) and the user's preferences.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes from several threads are
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Application scope gives it only a getter; the default applies when the config file sets
        /// no value.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Server=localhost;Database=evemarket;User ID=evemarket;Password=evemarket")]
        public string ConnectionString
        {
            get { return (string)this["ConnectionString"]; }
        }

        /// <summary>
        /// User-scoped values are written by Save and read back by Reload.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool DeleteLogFiles
        {
            get { return (bool)this["DeleteLogFiles"]; }
            set { this["DeleteLogFiles"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Price")]
        public string DefaultSort
        {
            get { return (string)this["DefaultSort"]; }
            set { this["DefaultSort"] = value; }
        }
    }
}
