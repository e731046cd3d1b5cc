using System.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Global.Properties
{
    /// <summary>
    /// The page the client showed last and the folders its file and folder pickers last used, so
    /// that each picker opens where the user left it; empty until first used.
    /// </summary>
    public sealed partial class Settings
    {
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastPage
        {
            get { return (string)this["LastPage"]; }
            set { this["LastPage"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Import_CSV_Folder
        {
            get { return (string)this["Import_CSV_Folder"]; }
            set { this["Import_CSV_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Import_Radio_Folder
        {
            get { return (string)this["Import_Radio_Folder"]; }
            set { this["Import_Radio_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Import_Configuration_Folder
        {
            get { return (string)this["Import_Configuration_Folder"]; }
            set { this["Import_Configuration_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Import_Template_Folder
        {
            get { return (string)this["Import_Template_Folder"]; }
            set { this["Import_Template_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Import_FirmwarePackgae_Folder
        {
            get { return (string)this["Import_FirmwarePackgae_Folder"]; }
            set { this["Import_FirmwarePackgae_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Import_TTS_Folder
        {
            get { return (string)this["Import_TTS_Folder"]; }
            set { this["Import_TTS_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ASTRO_Import_VoicePackage_Folder
        {
            get { return (string)this["ASTRO_Import_VoicePackage_Folder"]; }
            set { this["ASTRO_Import_VoicePackage_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Export_Configuration_Folder
        {
            get { return (string)this["Export_Configuration_Folder"]; }
            set { this["Export_Configuration_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Export_Codeplug_Folder
        {
            get { return (string)this["Export_Codeplug_Folder"]; }
            set { this["Export_Codeplug_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ASTRO_Export_Codeplug_Folder
        {
            get { return (string)this["ASTRO_Export_Codeplug_Folder"]; }
            set { this["ASTRO_Export_Codeplug_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Export_Devices_to_CSV_Folder
        {
            get { return (string)this["Export_Devices_to_CSV_Folder"]; }
            set { this["Export_Devices_to_CSV_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Select_License_File_Folder
        {
            get { return (string)this["Select_License_File_Folder"]; }
            set { this["Select_License_File_Folder"] = value; }
        }
    }
}
