using System.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Global.Properties
{
    /// <summary>
    /// The folder the radio module's password reset file picker last used; empty until first used.
    /// </summary>
    public sealed partial class Settings
    {
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastSelectedPasswordResetFileDirectory
        {
            get { return (string)this["LastSelectedPasswordResetFileDirectory"]; }
            set { this["LastSelectedPasswordResetFileDirectory"] = value; }
        }
    }
}
