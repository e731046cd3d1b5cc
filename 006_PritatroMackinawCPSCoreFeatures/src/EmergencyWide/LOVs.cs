/*
 * Holds the display strings for each list-valued emergency setting, one array per field, filled
 * from localized resource strings before the class is first used.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.EmergencyWide
{
	using SeldeTro;
    using SeldeTro.Exceptions;
	using AcpBusinessLayer;
	using CommonResources;

    public static class LOVs
    {
        public static string[] EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933LovStrs =  { AcgResources.ID_NOINDICATION, AcgResources.ID_ALERTONLY,AcgResources.ID_DISPLAYONLY, AcgResources.ID_ALERTDISPLAY };
        /// <summary>
        /// The first man-down trigger entry is the disabled label, followed by the two trigger
        /// modes.
        /// </summary>
        public static string[] EmerWideManDownTrigger_A40001LovStrs = { AcgResources.ID_DISABLED, AcgResources.ID_HORIZONTALONLY, AcgResources.ID_HORIZONTALANDMOTIONLESS };
        public static string[] EmerWideManDownMotionlessSensitivity_A40002LovStrs = { AcgResources.ID_VERYSENSITIVE, AcgResources.ID_MEDIUMSENSITIVITY, AcgResources.ID_LESSSENSITIVE };
        public static string[] EmerWidePostAlertTone_A41191LovStrs = { AcgResources.ID_CONTINUOUSWARNINGTONE, AcgResources.ID_SINGLEWARNINGTONE };
        public static string[] ManDownConfigurabilityGranularityLevel_42057LovStrs = { AcgResources.ID_RADIOWIDE, AcgResources.ID_PEREMERGENCYPROFILE };
        public static string[] EmerWideImpactDetectionPreAlertTone_A43383LovStrs = { AcgResources.ID_CONTINUOUSWARNINGTONE, AcgResources.ID_SINGLEWARNINGTONE };
        /// <summary>
        /// Unlike the granularity list, which offers only radio-wide and per emergency profile,
        /// this list puts a disabled choice first.
        /// </summary>
        public static string[] EmerWideImpactDetectionConfigLevel_A43384LovStrs = { AcgResources.ID_DISABLED, AcgResources.ID_RADIOWIDE, AcgResources.ID_PEREMERGENCYPROFILE };
    }
}
