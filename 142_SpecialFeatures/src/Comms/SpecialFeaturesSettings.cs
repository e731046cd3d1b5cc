using System.Configuration;

namespace SpecialFeatures.Comms
{
    /// <summary>
    /// The user's settings of the radio operations: the minutes an OTAP session may stay idle.
    /// </summary>
    public sealed class SpecialFeaturesSettings : ApplicationSettingsBase
    {
        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public string OTAP_CPS_SESSION_INACTIVITY_TIMER
        {
            get { return (string)this["OTAP_CPS_SESSION_INACTIVITY_TIMER"]; }
            set { this["OTAP_CPS_SESSION_INACTIVITY_TIMER"] = value; }
        }
    }
}
