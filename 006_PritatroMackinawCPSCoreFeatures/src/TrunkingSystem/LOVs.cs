/*
 * Holds fixed choice lists for trunking-system settings. Each list is a public static array whose
 * members are set once, when the class is first used. Many settings have only an array of display
 * strings. Some add two arrays that line up with it by position: an index array holding the
 * integer code for each choice, and an id array holding each choice's resource key name. The
 * choice at position i of the display array pairs with the code at position i of its index array
 * and the name at position i of its id array, so the three arrays must keep the same length and
 * order.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// Every field uses a static initializer, so the strings taken from
    /// CommonResources.AcgResources are read once at type initialization, and the arrays keep those
    /// values afterwards.
    /// </summary>
    public static class LOVs
    {

        /// <summary>
        /// Eight tone strings; the failsoft list below repeats them in this same order after a
        /// leading default entry.
        /// </summary>
        public static string[] TrkSysGeneralConnectToneHz_A7710LovStrs = new string[] { "105.88", "76.60", "83.72", "90.00", "97.30", "116.13", "128.57", "138.46" };
        /// <summary>
        /// Display order here differs from code order: in the index array below, the second entry
        /// pairs with code 3 and the third with code 7.
        /// </summary>
        public static string[] TrkSysGeneralCoverageType_A7782LovStrs = new string[] { CommonResources.AcgResources.ID_DISABLED, CommonResources.AcgResources.ID_SMARTZONE_1, CommonResources.AcgResources.ID_SMARTZONEOMNILINK, CommonResources.AcgResources.ID_INTRAWACNROAMING, CommonResources.AcgResources.ID_INTERWACNROAMING };
        /// <summary>
        /// Codes are neither contiguous nor sorted, so a code cannot be used directly as a position
        /// in the display array; it has to be looked up in this array first. For example, code 5 is
        /// found at position 3, the intra-WACN roaming entry.
        /// </summary>
        public static int[] indexTrkSysGeneralCoverageType_A7782LovStrs = new int[] { 0, 3, 7, 5, 6 };
        /// <summary>
        /// Key names spelled as the resource members used in the display array, in the same order.
        /// </summary>
        public static string[] idTrkSysGeneralCoverageType_A7782LovStrs = new string[] { "ID_DISABLED", "ID_SMARTZONE_1", "ID_SMARTZONEOMNILINK", "ID_INTRAWACNROAMING", "ID_INTERWACNROAMING" };
        /// <summary>
        /// The default entry is shown first, ahead of the tones.
        /// </summary>
        public static string[] TrkSysGeneralFailsoftConnectToneHz_A8007LovStrs = new string[] { CommonResources.AcgResources.ID_DEFAULT, "105.88", "76.60", "83.72", "90.00", "97.30", "116.13", "128.57", "138.46" };
        /// <summary>
        /// The default entry takes code 8, while the tones take codes 0 to 7 in the order of the
        /// connect-tone list above. A tone at position i in that list therefore has code i here and
        /// sits at position i + 1 in the display array; for example, "90.00" is position 3 there,
        /// code 3, and position 4 here.
        /// </summary>
        public static int[] indexTrkSysGeneralFailsoftConnectToneHz_A8007LovStrs = new int[] { 8, 0, 1, 2, 3, 4, 5, 6, 7 };
        /// <summary>
        /// The tone entries use the tone text itself in place of a resource key name; only the
        /// first entry is a key.
        /// </summary>
        public static string[] idTrkSysGeneralFailsoftConnectToneHz_A8007LovStrs = new string[] { "ID_DEFAULT", "105.88", "76.60", "83.72", "90.00", "97.30", "116.13", "128.57", "138.46" };
        public static string[] TrkSysGeneralTypeIIFrequencyBand_A12491LovStrs = new string[] { CommonResources.AcgResources.ID_VHF, CommonResources.AcgResources.ID_UHF1, CommonResources.AcgResources.ID_UHF2, CommonResources.AcgResources.ID_P_700800MHZ, CommonResources.AcgResources.ID_P_900MHZ };
        public static string[] TrkSysGeneralSystemType_A9252LovStrs = new string[] { CommonResources.AcgResources.ID_II, CommonResources.AcgResources.ID_ASTRO25 };
        /// <summary>
        /// The two choices start at code 2 rather than 0.
        /// </summary>
        public static int[] indexTrkSysGeneralSystemType_A9252LovStrs = new int[] { 2, 3 };
        public static string[] idTrkSysGeneralSystemType_A9252LovStrs = new string[] { "ID_II", "ID_ASTRO25" };
        public static string[] TrkSysGeneralSystemKeyType_A38853LovStrs = new string[] { CommonResources.AcgResources.ID_SYSTEMKEY, CommonResources.AcgResources.ID_WACNKEY };
        /// <summary>
        /// Receive spacing choices, in ascending order.
        /// </summary>
        public static string[] TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004LovStrs = new string[] { "5.00", "6.25", "10.00", "12.50", "15.00", "18.75", "20.00", "25.00", "30.00", "31.25", "35.00", "37.50", "40.00", "43.75", "45.00", "50.00" };
        /// <summary>
        /// Each code equals the displayed value times 200, which turns the fractional values into
        /// whole numbers: "6.25" gives 1250 and "43.75" gives 8750.
        /// </summary>
        public static int[] indexTrkSysOBTChannelAssignmentListRxSpacingKHz_A9004LovStrs = new int[] { 1000, 1250, 2000, 2500, 3000, 3750, 4000, 5000, 6000, 6250, 7000, 7500, 8000, 8750, 9000, 10000 };
        /// <summary>
        /// Same text as the display array, since these choices are plain numbers rather than
        /// resource keys.
        /// </summary>
        public static string[] idTrkSysOBTChannelAssignmentListRxSpacingKHz_A9004LovStrs = new string[] { "5.00", "6.25", "10.00", "12.50", "15.00", "18.75", "20.00", "25.00", "30.00", "31.25", "35.00", "37.50", "40.00", "43.75", "45.00", "50.00" };
        /// <summary>
        /// Transmit spacing offers exactly the same sixteen values as receive spacing.
        /// </summary>
        public static string[] TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520LovStrs = new string[] { "5.00", "6.25", "10.00", "12.50", "15.00", "18.75", "20.00", "25.00", "30.00", "31.25", "35.00", "37.50", "40.00", "43.75", "45.00", "50.00" };
        /// <summary>
        /// Uses the same times-200 codes as the receive list; for example, "18.75" gives 3750.
        /// </summary>
        public static int[] indexTrkSysOBTChannelAssignmentListTxSpacingKHz_A9520LovStrs = new int[] { 1000, 1250, 2000, 2500, 3000, 3750, 4000, 5000, 6000, 6250, 7000, 7500, 8000, 8750, 9000, 10000 };
        public static string[] idTrkSysOBTChannelAssignmentListTxSpacingKHz_A9520LovStrs = new string[] { "5.00", "6.25", "10.00", "12.50", "15.00", "18.75", "20.00", "25.00", "30.00", "31.25", "35.00", "37.50", "40.00", "43.75", "45.00", "50.00" };
        public static string[] TrkSysASTRO25ChannelIDChannelType_A1390LovStrs = new string[] { CommonResources.AcgResources.ID_FDMA, CommonResources.AcgResources.ID_TDMA };
        public static string[] TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417LovStrs = new string[] { CommonResources.AcgResources.ID_P_, CommonResources.AcgResources.ID_P__1 };
        /// <summary>
        /// Codes run in reverse of display order: the first sign pairs with code 1 and the second
        /// with code 0.
        /// </summary>
        public static int[] indexTrkSysASTRO25ChannelIDTransmitOffsetSign_A9417LovStrs = new int[] { 1, 0 };
        public static string[] idTrkSysASTRO25ChannelIDTransmitOffsetSign_A9417LovStrs = new string[] { "ID_P_", "ID_P__1" };
        public static string[] TrkSysFeaturesICUAReset_A8249LovStrs = new string[] { CommonResources.AcgResources.ID_MANUAL, CommonResources.AcgResources.ID_AUTO, CommonResources.AcgResources.ID_AUTOWCARR };
        public static string[] TrkSysFeaturesTextMessagingService_A9373LovStrs = new string[] { CommonResources.AcgResources.ID_NONE, CommonResources.AcgResources.ID_LISTONLY, CommonResources.AcgResources.ID_UNLIMITED };
        public static string[] TrkSysFeaturesTxBaseTimeSec_A9512LovStrs = new string[] { "15", "30", "45", "60" };
        public static string[] TrkSysFeaturesTxPowerLevel_A9557LovStrs = new string[] { CommonResources.AcgResources.ID_HIGH, CommonResources.AcgResources.ID_MEDIUMHIGH, CommonResources.AcgResources.ID_MEDIUM, CommonResources.AcgResources.ID_LOW };
        /// <summary>
        /// Codes match positions here, from 0 for the first entry through 3 for the last.
        /// </summary>
        public static int[] indexTrkSysFeaturesTxPowerLevel_A9557LovStrs = new int[] { 0, 1, 2, 3 };
        public static string[] idTrkSysFeaturesTxPowerLevel_A9557LovStrs = new string[] { "ID_HIGH", "ID_MEDIUMHIGH", "ID_MEDIUM", "ID_LOW" };
        public static string[] TrkSysFeaturesHearClear_A36422LovStrs = new string[] { CommonResources.AcgResources.ID_DISABLED, CommonResources.AcgResources.ID_COMPANDINGONLY, CommonResources.AcgResources.ID_NOISECANCELLATIONONLY, CommonResources.AcgResources.ID_COMPANDINGANDNOISECANCELLATION };
        public static string[] TrkSysFeaturesGroupTMSEable_42804LovStrs = new string[] { CommonResources.AcgResources.ID_DISABLED, CommonResources.AcgResources.ID_FULLDECODE };
        public static string[] TrkPerFeaturesOTARadioAliasType_42854LovStrs = new string[] { CommonResources.AcgResources.ID_DISABLED, CommonResources.AcgResources.ID_DECODEONLY };
        public static string[] TrkSysTypeIIChannelSetupChannelAssignmentType_A7652LovStrs = new string[] { CommonResources.AcgResources.ID_DOMESTIC, CommonResources.AcgResources.ID_INTERNATIONAL };
        public static string[] TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654LovStrs = new string[] { CommonResources.AcgResources.ID_P_250KHZ, CommonResources.AcgResources.ID_P_125KHZ, CommonResources.AcgResources.ID_P_200KHZ };
        /// <summary>
        /// Codes follow display order, not numeric order: the first entry pairs with 100, the
        /// second with 50 and the third with 80.
        /// </summary>
        public static int[] indexTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654LovStrs = new int[] { 100, 50, 80 };
        public static string[] idTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654LovStrs = new string[] { "ID_P_250KHZ", "ID_P_125KHZ", "ID_P_200KHZ" };
        public static string[] TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571LovStrs = new string[] { CommonResources.AcgResources.ID_P_200KHZ, CommonResources.AcgResources.ID_P_125KHZ };
        public static string[] TrkSysSiteAliasSiteAliasType_A41343LovStrs = new string[] { CommonResources.AcgResources.ID_SITE_1, CommonResources.AcgResources.ID_RFSS, CommonResources.AcgResources.ID_SYSTEM, CommonResources.AcgResources.ID_WACN };
        public static string[] TrkSysOneTouchFeature_A8614LovStrs = new string[] { CommonResources.AcgResources.ID_DISABLED, CommonResources.AcgResources.ID_PHONE, CommonResources.AcgResources.ID_PRIVATECALL, CommonResources.AcgResources.ID_CALLALERT, CommonResources.AcgResources.ID_STATUS, CommonResources.AcgResources.ID_MESSAGE };
        /// <summary>
        /// Codes are widely spaced and out of order: the disabled entry shown first pairs with 38,
        /// and looking up code 43 gives position 4, the status entry.
        /// </summary>
        public static int[] indexTrkSysOneTouchFeature_A8614LovStrs = new int[] { 38, 32, 36, 37, 43, 44 };
        public static string[] idTrkSysOneTouchFeature_A8614LovStrs = new string[] { "ID_DISABLED", "ID_PHONE", "ID_PRIVATECALL", "ID_CALLALERT", "ID_STATUS", "ID_MESSAGE" };
        public static string[] TrkSysASTRO25GeoFenceMode_42322LovStrs = new string[] { CommonResources.AcgResources.ID_DISABLED, CommonResources.AcgResources.ID_AUTOMATIC };
        public static string[] TrkSysDigitalDigitalModulatorType_A7858LovStrs = new string[] { CommonResources.AcgResources.ID_C4FM, CommonResources.AcgResources.ID_CQPSK, CommonResources.AcgResources.ID_WIDE };
        /// <summary>
        /// The same three choices recur in this list and the next four strapping lists. Each is a
        /// separate array instance, so changing one leaves the others as they are.
        /// </summary>
        public static string[] TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477LovStrs = new string[] { CommonResources.AcgResources.ID_CLEAR, CommonResources.AcgResources.ID_SECURE, CommonResources.AcgResources.ID_SELECT };
        public static string[] TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478LovStrs = new string[] { CommonResources.AcgResources.ID_CLEAR, CommonResources.AcgResources.ID_SECURE, CommonResources.AcgResources.ID_SELECT };
        public static string[] TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479LovStrs = new string[] { CommonResources.AcgResources.ID_CLEAR, CommonResources.AcgResources.ID_SECURE, CommonResources.AcgResources.ID_SELECT };
        public static string[] TrkSysSecureMultikeyDynamicSecureClearStrapping_43489LovStrs = new string[] { CommonResources.AcgResources.ID_CLEAR, CommonResources.AcgResources.ID_SECURE, CommonResources.AcgResources.ID_SELECT };
        public static string[] TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670LovStrs = new string[] { CommonResources.AcgResources.ID_CLEAR, CommonResources.AcgResources.ID_SECURE, CommonResources.AcgResources.ID_SELECT };
    }
}
