namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>Stored values of EmerWideImpactDetectionConfigLevel_A43384: Disabled, Radio Wide, Per Emergency Profile</summary>
    public static class ImpactDetectionLevels
    {
        public const int Off = 0;
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>EmergencyExitControl_43341: the tree gives no list for this field, so the entry is given a value outside any (negative)</summary>
    public static class CHOPTEmergPrivEmergencyExitControl
    {
        public const int ExitOnExitCP25VoiceAnnouncement = -1;
    }
}
