/*
 * Per-user settings kept by ApplicationSettingsBase. Default is one shared, synchronized instance.
 * Each property reads and writes its value through the indexer under its own name, and falls back
 * to False or the empty string when nothing has been saved.
 */
using System.Configuration;

namespace PridaLio.Properties
{
    /// <summary>
    /// The program's per-user settings (user.config).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsSettingLocal
        {
            get { return (bool)this["IsSettingLocal"]; }
            set { this["IsSettingLocal"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PridaLioCustomSettingsFileLocation
        {
            get { return (string)this["PridaLioCustomSettingsFileLocation"]; }
            set { this["PridaLioCustomSettingsFileLocation"] = value; }
        }
    }
}
