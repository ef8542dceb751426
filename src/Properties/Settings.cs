using System.Configuration;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("tests")]

namespace w_panel_opr.Properties
{
    /// <summary>
    /// The user settings: the database file (relative to the program's folder) and the language.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("w_panel_opr.db")]
        public string veritabani
        {
            get { return (string)this["veritabani"]; }
            set { this["veritabani"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("TÜRKÇE")]
        public string dil
        {
            get { return (string)this["dil"]; }
            set { this["dil"] = value; }
        }
    }
}
