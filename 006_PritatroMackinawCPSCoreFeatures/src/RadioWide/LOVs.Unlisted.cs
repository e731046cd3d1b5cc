using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// Choice lists of the RadioWide fields that no file of the tree gives. Each holds only the
    /// entries its callers show (the entry's position is its stored value), captioned from
    /// AcgResources where a key matches; the tree gives no more. Position 0, the fields' default,
    /// holds an empty text where no caller shows its meaning.
    /// VoiceControlPriority: 0 = Disabled (the voice command rules test it against 0).
    /// SmartMessageMode: 1 = Smart Group Auto, 2 = Smart Group Server (they need LTE or Wi-Fi).
    /// Mapping: 1 = server-assisted smart mapping (it needs LTE or Wi-Fi).
    /// ReverseGeocodedLocationDisplayFormat: 1 and 2 need LTE or Wi-Fi; no caller names them.
    /// VirtualPartnerAudioPriority, PTTWarningTone, RSMVolumeSetTone: no caller shows an entry.
    /// </summary>
    public static partial class LOVs
    {
        public static string[] RadWideFeaturesVoiceControlPriorityLovStrs = new string[] { AcgResources.ID_DISABLED };
        public static string[] RadWideFeaturesVirtualPartnerAudioPriorityLovStrs = new string[0];
        public static string[] RadWideFeaturesSmartMessagingSmartMessageModeLovStrs = new string[] { string.Empty, AcgResources.ID_AUTO, AcgResources.ID_SERVER };
        public static string[] RadioWidePTTWarningToneLovStrs = new string[0];
        public static string[] RadWideAlertTonesRSMVolumeSetToneLovStrs = new string[0];
        public static string[] RadWideFeaturesMappingLovStrs = new string[] { string.Empty, AcgResources.ID_SMARTMAPPING };
        public static string[] RadWideReverseGeocodedLocationDisplayFormatLovStrs = new string[] { string.Empty, string.Empty, string.Empty };
    }
}
