using System.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Global.Properties
{
    // The user's choices that the common views (Common, 074) keep.
    public sealed partial class Settings
    {
        /// <summary>
        /// The technology last chosen in the navigation's picker; empty until one is chosen.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastTech
        {
            get { return (string)this["LastTech"]; }
            set { this["LastTech"] = value; }
        }
    }
}
