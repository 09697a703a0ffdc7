using System.Configuration;

namespace Brarovo.Common.Properties
{
    /// <summary>
    /// The library's settings; the program's config file may set them in the section
    /// Brarovo.Common.Properties.Settings.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Log files not written for this many days are removed at start.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("30")]
        public int LogFileAgeDays
        {
            get { return (int)this["LogFileAgeDays"]; }
        }
    }
}
