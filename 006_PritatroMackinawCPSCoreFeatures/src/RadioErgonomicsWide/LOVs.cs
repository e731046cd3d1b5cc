/*
 * Static lists of values for the RadioErgonomicsWide choice settings. Each setting has a display
 * array, mostly resource strings. Some settings also have an index array of integer codes and an
 * id array of resource key names. Those arrays run in parallel, so position i in each describes
 * the same choice. Lists without index arrays carry no code mapping here. The arrays are public
 * static fields, so every reader shares the same instances.
 */
using System.Xml.Serialization;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{    // External producer Read only lists
    public static class LOVs
    {
        /// <summary>
        /// The display text is the literal digits 1 to 4, not resource strings.
        /// </summary>
        public static string[] RadErgoWideControlHeadExpectedNumofControlHeads_A7982LovStrs = new string[] {
                "1",
                "2",
                "3",
                "4"};

        /// <summary>
        /// Here each code equals its displayed number, so position i maps to code i+1.
        /// </summary>
        public static int[] indexRadErgoWideControlHeadExpectedNumofControlHeads_A7982LovStrs = new int[] {
            1,
            2,
            3,
            4};

        /// <summary>
        /// These ids are the same digits, not resource key names as in the other id arrays.
        /// </summary>
        public static string[] idRadErgoWideControlHeadExpectedNumofControlHeads_A7982LovStrs = new string[] {
            "1",
            "2",
            "3",
            "4"};

        /// <summary>
        /// A two-entry list with no index or id array alongside it.
        /// </summary>
        public static string[] RadErgoWideControlHeadMultipleControlHeadStyle_A8561LovStrs = new string[] {
                CommonResources.AcgResources.ID_ONEACTIVE,
                CommonResources.AcgResources.ID_ALLACTIVE};

        public static string[] RadErgoWideControlHeadAggregateCableLength_A38456LovStrs = new string[] {
                CommonResources.AcgResources.ID_UPTO40M131FT,
                CommonResources.AcgResources.ID_GREATERTHAN40M131FT};

        /// <summary>
        /// Runs in parallel with the next two arrays, so all three must keep three entries in the
        /// same order.
        /// </summary>
        public static string[] RadErgoWidePASirenSirenOperation_A9139LovStrs = new string[] {
                CommonResources.AcgResources.ID_DISABLED,
                CommonResources.AcgResources.ID_SIRENPA_1,
                CommonResources.AcgResources.ID_PAONLY};

        /// <summary>
        /// The codes are not consecutive: position 0 is code 0, position 1 is code 2, and position
        /// 2 is code 3, so code 1 matches no entry. Reordering one array without the others would
        /// assign the wrong codes.
        /// </summary>
        public static int[] indexRadErgoWidePASirenSirenOperation_A9139LovStrs = new int[] {
            0,
            2,
            3};

        /// <summary>
        /// Each id is the name of the resource property used at the same position in the display
        /// array.
        /// </summary>
        public static string[] idRadErgoWidePASirenSirenOperation_A9139LovStrs = new string[] {
            "ID_DISABLED",
            "ID_SIRENPA_1",
            "ID_PAONLY"};

        public static string[] RadErgoWidePASirenSirenPAAfterReset_A9140LovStrs = new string[] {
                CommonResources.AcgResources.ID_LASTSTATE,
                CommonResources.AcgResources.ID_OFF};

        /// <summary>
        /// Runs in parallel with the index and id arrays that follow.
        /// </summary>
        public static string[] RadErgoWidePASirenManualTone_A8464LovStrs = new string[] {
                CommonResources.AcgResources.ID_WAIL,
                CommonResources.AcgResources.ID_YELP,
                CommonResources.AcgResources.ID_AIRHORN_1};

        /// <summary>
        /// Position 0 maps to code 1, position 1 to code 2, and position 2 to code 4, so codes 0
        /// and 3 have no entry.
        /// </summary>
        public static int[] indexRadErgoWidePASirenManualTone_A8464LovStrs = new int[] {
            1,
            2,
            4};

        public static string[] idRadErgoWidePASirenManualTone_A8464LovStrs = new string[] {
            "ID_WAIL",
            "ID_YELP",
            "ID_AIRHORN_1"};

        public static string[] RadErgoWideHornandLightsAlarmType_A7424LovStrs = new string[] {
                CommonResources.AcgResources.ID_LIGHTS,
                CommonResources.AcgResources.ID_HORN};

        /// <summary>
        /// A three-entry list with no code mapping here.
        /// </summary>
        public static string[] RadErgoWideAdvancedLogicalSwitch2_A7756LovStrs = new string[] {
                CommonResources.AcgResources.ID_LOWPOWEROPEN,
                CommonResources.AcgResources.ID_LOWPOWERCLOSED,
                CommonResources.AcgResources.ID_BLANK};

        /// <summary>
        /// Paired position by position with the two arrays below.
        /// </summary>
        public static string[] RadErgoWideAdvancedSoftPowerOff_A9170LovStrs = new string[] {
                CommonResources.AcgResources.ID_DISABLED,
                CommonResources.AcgResources.ID_SIDEBUTTON1,
                CommonResources.AcgResources.ID_SIDEBUTTON2,
                CommonResources.AcgResources.ID_SIDEBUTTON3};

        /// <summary>
        /// Example: ID_SIDEBUTTON2 sits at position 2 and maps to code 97, and ID_DISABLED at
        /// position 0 maps to code 0.
        /// </summary>
        public static int[] indexRadErgoWideAdvancedSoftPowerOff_A9170LovStrs = new int[] {
            0,
            96,
            97,
            98};

        public static string[] idRadErgoWideAdvancedSoftPowerOff_A9170LovStrs = new string[] {
            "ID_DISABLED",
            "ID_SIDEBUTTON1",
            "ID_SIDEBUTTON2",
            "ID_SIDEBUTTON3"};

        /// <summary>
        /// Holds the same three entries as the next list, but as a separate array, so changing one
        /// leaves the other as it is.
        /// </summary>
        public static string[] RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244LovStrs = new string[] {
                CommonResources.AcgResources.ID_NONE,
                CommonResources.AcgResources.ID_LOCKACCONLY,
                CommonResources.AcgResources.ID_LOCKRADIOONLY};

        public static string[] RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245LovStrs = new string[] {
                CommonResources.AcgResources.ID_NONE,
                CommonResources.AcgResources.ID_LOCKACCONLY,
                CommonResources.AcgResources.ID_LOCKRADIOONLY};

        public static string[] RadErgoWideAdvancedDefaultCHHubState_A37222LovStrs = new string[] {
                CommonResources.AcgResources.ID_ONHOOK,
                CommonResources.AcgResources.ID_OFFHOOK};

        /// <summary>
        /// Paired with the index and id arrays below, which keep the same order.
        /// </summary>
        public static string[] RadErgoWideAdvancedZoneBankOperation_A37543LovStrs = new string[] {
                CommonResources.AcgResources.ID_DISABLED,
                CommonResources.AcgResources.ID_BASIC,
                CommonResources.AcgResources.ID_ENHANCED};

        /// <summary>
        /// The order differs from the codes: Disabled is at position 0 but has code 2, Basic has
        /// code 0, and Enhanced has code 1. A position must not be used as the code directly.
        /// </summary>
        public static int[] indexRadErgoWideAdvancedZoneBankOperation_A37543LovStrs = new int[] {
            2,
            0,
            1};

        public static string[] idRadErgoWideAdvancedZoneBankOperation_A37543LovStrs = new string[] {
            "ID_DISABLED",
            "ID_BASIC",
            "ID_ENHANCED"};

        /// <summary>
        /// Holds the same four entries as RadErgoWideAdvancedActiveMicForRadioViQiLovStrs, in a
        /// separate array.
        /// </summary>
        public static string[] RadErgoWideAdvancedActiveMicForRadioPTT_A38766LovStrs = new string[] {
                CommonResources.AcgResources.ID_RADIOMIC,
                CommonResources.AcgResources.ID_RSMMIC,
                CommonResources.AcgResources.ID_WIRELESSMIC,
                CommonResources.AcgResources.ID_WIRELESSMICWITHFALLBACKTOWIREDRSM};

        public static string[] RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569LovStrs = new string[] {
                CommonResources.AcgResources.ID_SHORTKEYPRESS,
                CommonResources.AcgResources.ID_LONGKEYPRESS};

        public static string[] RadErgoWideAdvancedVoiceAmplifierSpeakerLovStrs = new string[] {
                CommonResources.AcgResources.ID_WIREDRSMSPEAKER,
                CommonResources.AcgResources.ID_INTERNALSPEAKER};

        /// <summary>
        /// Five choices with no code mapping here.
        /// </summary>
        public static string[] RadWideNVGBacklightBrightnessLevel_A41616LovStrs = new string[] {
                CommonResources.AcgResources.ID_NIGHTVISIONLOW,
                CommonResources.AcgResources.ID_NIGHTVISIONMEDIUM,
                CommonResources.AcgResources.ID_NIGHTVISIONHIGH,
                CommonResources.AcgResources.ID_NIGHTOPERATIONLOW,
                CommonResources.AcgResources.ID_NIGHTOPERATIONHIGH};

        /// <summary>
        /// Shares its three entries with the indirect-PTT and RSM ViQi lists, each kept as its own
        /// array.
        /// </summary>
        public static string[] RadErgoWideAdvancedActiveMicForRSMPTT_43050LovStrs = new string[] {
                CommonResources.AcgResources.ID_RADIOMIC,
                CommonResources.AcgResources.ID_RSMMIC,
                CommonResources.AcgResources.ID_WIRELESSMIC};

        /// <summary>
        /// Adds ID_WIRELESSMICONLY as a fourth choice that no other mic list has.
        /// </summary>
        public static string[] RadErgoWideAdvancedActiveMicForBTPTT_43051LovStrs = new string[] {
                CommonResources.AcgResources.ID_RADIOMIC,
                CommonResources.AcgResources.ID_RSMMIC,
                CommonResources.AcgResources.ID_WIRELESSMIC,
                CommonResources.AcgResources.ID_WIRELESSMICONLY};

        public static string[] RadErgoWideAdvancedBTReceiveAudio_43052LovStrs = new string[] {
                CommonResources.AcgResources.ID_BLUETOOTHSPEAKER,
                CommonResources.AcgResources.ID_RSMINTERNALSPEAKER};

        public static string[] RadErgoWideAdvancedActiveMicForIndirectPTT_44816LovStrs = new string[] {
                CommonResources.AcgResources.ID_RADIOMIC,
                CommonResources.AcgResources.ID_RSMMIC,
                CommonResources.AcgResources.ID_WIRELESSMIC};

        public static string[] RadErgoWideAdvancedActiveMicForRSMViQiLovStrs = new string[] {
                CommonResources.AcgResources.ID_RADIOMIC,
                CommonResources.AcgResources.ID_RSMMIC,
                CommonResources.AcgResources.ID_WIRELESSMIC};

        public static string[] RadErgoWideAdvancedActiveMicForRadioViQiLovStrs = new string[] {
                CommonResources.AcgResources.ID_RADIOMIC,
                CommonResources.AcgResources.ID_RSMMIC,
                CommonResources.AcgResources.ID_WIRELESSMIC,
                CommonResources.AcgResources.ID_WIRELESSMICWITHFALLBACKTOWIREDRSM};

        /// <summary>
        /// Two choices with no code mapping here.
        /// </summary>
        public static string[] RadErgoWideControlHeadPowerUpBrightnessLovStrs = new string[] {
                CommonResources.AcgResources.ID_LASTMODE,
                CommonResources.AcgResources.ID_MINIMUM};
    }
}
