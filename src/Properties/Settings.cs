/*
 * Stores the program's user-scoped settings through ApplicationSettingsBase, which reads each
 * value on first use and falls back to its DefaultSettingValue; Default gives every caller the
 * same shared instance.
 */
using System.Configuration;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("tests")]

namespace w_panel_opr.Properties
{
    /// <summary>
    /// The user settings: the database file (relative to the program's folder), the language, and
    /// the broadcast address and UDP port that Form5's panel discovery asks.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so reads and writes from several threads are serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("w_panel_opr.db")]
        public string veritabani
        {
            // The indexer key must equal the property name, because the base class finds each
            // value by that name.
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

        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string yayin_adres
        {
            get { return (string)this["yayin_adres"]; }
            set { this["yayin_adres"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("9748")]
        public int udp_port
        {
            // The text default "9748" becomes an int because the property is declared int, so this
            // cast holds.
            get { return (int)this["udp_port"]; }
            set { this["udp_port"] = value; }
        }
    }
}
