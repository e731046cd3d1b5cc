using System.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Global.Properties
{
    /// <summary>
    /// The user's settings of the client, kept in the user's user.config.
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ServerAddress
        {
            get { return (string)this["ServerAddress"]; }
            set { this["ServerAddress"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int ServerPort
        {
            get { return (int)this["ServerPort"]; }
            set { this["ServerPort"] = value; }
        }

        /// <summary>
        /// Downloaded installers older than this many hours are deleted.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("24")]
        public int OffsetHoursToDelete
        {
            get { return (int)this["OffsetHoursToDelete"]; }
            set { this["OffsetHoursToDelete"] = value; }
        }

        /// <summary>
        /// Whether the settings of an earlier version have been carried over.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SettingUpgraded
        {
            get { return (bool)this["SettingUpgraded"]; }
            set { this["SettingUpgraded"] = value; }
        }

        /// <summary>
        /// How MDC IDs are entered: "D" decimal, "H" hexadecimal.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("D")]
        public string ASTROMDCEntryFormat
        {
            get { return (string)this["ASTROMDCEntryFormat"]; }
            set { this["ASTROMDCEntryFormat"] = value; }
        }
    }
}
