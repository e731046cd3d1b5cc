using System.Collections.Specialized;
using System.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Global.Properties
{
    /// <summary>
    /// The user settings the client's commands keep: the host ID file's folder, whether logs go to
    /// the server, the switchover delay of new jobs, the set editor's search history and the
    /// warnings the user chose to hide.
    /// </summary>
    public sealed partial class Settings
    {
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Get_HostID_Folder
        {
            get { return (string)this["Get_HostID_Folder"]; }
            set { this["Get_HostID_Folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public string UploadLogToServer
        {
            get { return (string)this["UploadLogToServer"]; }
            set { this["UploadLogToServer"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int JobSwitchoverDelay
        {
            get { return (int)this["JobSwitchoverDelay"]; }
            set { this["JobSwitchoverDelay"] = value; }
        }

        [UserScopedSetting]
        public StringCollection SetEditorSearchKeyWords
        {
            get { return (StringCollection)this["SetEditorSearchKeyWords"]; }
            set { this["SetEditorSearchKeyWords"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool HiddenWarningMessageCapacityMaxFeatureRegister
        {
            get { return (bool)this["HiddenWarningMessageCapacityMaxFeatureRegister"]; }
            set { this["HiddenWarningMessageCapacityMaxFeatureRegister"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool HiddenWarningMessageTemplateRadios
        {
            get { return (bool)this["HiddenWarningMessageTemplateRadios"]; }
            set { this["HiddenWarningMessageTemplateRadios"] = value; }
        }
    }
}
