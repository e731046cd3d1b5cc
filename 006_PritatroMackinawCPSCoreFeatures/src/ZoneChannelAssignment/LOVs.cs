/*
 * Holds static display-string lists for the choice fields of zone channel settings, each array
 * giving one field's choices in order. For personality type and channel type, three arrays run in
 * parallel: the display strings, a number for each entry, and the resource id names, aligned by
 * position.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    using CommonResources;

    public static class LOVs
    {
        public static string[] ZoneChannelAssignmentRSIMode_A41831LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_V24, AcgResources.ID_IP };
        public static string[] ZnChanCfgChannelsPersonalityType_A8699LovStrs = new string[] { AcgResources.ID_CNV, AcgResources.ID_TRK };
        /// <summary>
        /// Each number pairs with the display string at the same index, so reordering one of the
        /// three arrays means reordering all of them.
        /// </summary>
        public static int[] indexZnChanCfgChannelsPersonalityType_A8699LovStrs = new int[] { 0xf21, 0xf11 };
        public static string[] idZnChanCfgChannelsPersonalityType_A8699LovStrs = new string[] { "ID_CNV", "ID_TRK" };
        public static string[] ZnChanCfgChannelsChannelType_A22241LovStrs = new string[] { AcgResources.ID_CNV, AcgResources.ID_TRK };
        public static int[] indexZnChanCfgChannelsChannelType_A22241LovStrs = new int[] { 0, 1 };
        public static string[] idZnChanCfgChannelsChannelType_A22241LovStrs = new string[] { "ID_CNV", "ID_TRK" };
        public static string[] ZnChanCfgTopLightColor_A43173LovStrs = new string[] { AcgResources.ID_WHITE, AcgResources.ID_RED_1, AcgResources.ID_GREEN_1, AcgResources.ID_ORANGE };
        public static string[] ZnChanCfgChannelColorBacklightSelection_43749LovStrs = new string[] { AcgResources.ID_DEFAULT, AcgResources.ID_RED_1, AcgResources.ID_ORANGE, AcgResources.ID_GREEN_1, AcgResources.ID_DARKBLUE, AcgResources.ID_BLUE_1, AcgResources.ID_VIOLET };
        public static string[] ZnChanCfgChannelsWiFiLovStrs = new string[] { AcgResources.ID_ALLOW, AcgResources.ID_BLOCK };
    }
}
