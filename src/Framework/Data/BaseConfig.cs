namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The framework's configuration. The library reads its own settings from
    /// Brarovo.Common.Properties.Settings, so there is nothing here to load: an entity provider
    /// factory calls Initialize with the empty path and the defaults stand.
    /// </summary>
    public static class BaseConfig
    {
        public static void Initialize(string configPath)
        {
        }
    }
}
