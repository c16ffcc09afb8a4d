using System.Configuration;

namespace Org.Melrotor.MisaTo.Firma.Properties
{
    /// <summary>
    /// The plugin's user settings: migrateTSA is set until the old single TSA setting has been
    /// moved into FirmaConfiguration.TSAServers (Principal.MigrateTimeStamp).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool migrateTSA
        {
            get { return (bool)this["migrateTSA"]; }
            set { this["migrateTSA"] = value; }
        }
    }
}
