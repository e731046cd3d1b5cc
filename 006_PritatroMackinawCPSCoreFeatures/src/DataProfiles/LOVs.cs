/*
 * Shared display lists for the list fields of the data profile features. Most entries are resource
 * strings from AcgResources, and the address-type list here is the one EIDBypassListInnerSection
 * hands to its AcpListField. A few lists come with two parallel arrays: one pairs each display
 * position with an index value, and one gives the matching resource key names.
 */
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    public static class LOVs
    {
        public static string[] DataProfGeneralPacketDataMode_A8689LovStrs = new string[]
        {
            AcgResources.ID_FNE,
            AcgResources.ID_REPEATED,
            AcgResources.ID_DIRECT
        };
        public static string[] DataProfGeneralDataProfileType_A21320LovStrs = new string[]
        {
            AcgResources.ID_CONVENTIONAL,
            AcgResources.ID_TRUNKING,
            AcgResources.ID_BROADBANDONLY_1,
            AcgResources.ID_CONVENTIONALBROADBAND,
            AcgResources.ID_TRUNKINGBROADBAND
        };
        public static string[] DataWideGeneralPeerIPAddressAssignmentType_A22263LovStrs = new string[]
        {
            AcgResources.ID_DYNAMIC,
            AcgResources.ID_STATIC
        };
        public static string[] DataConigurationDataProfilePacketDataRegistrationVersion_A36210LovStrs = new string[]
        {
            AcgResources.ID_SNDCPV1,
            AcgResources.ID_SNDCPV3
        };
        public static string[] DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128LovStrs = new string[]
        {
            AcgResources.ID_DYNAMIC,
            AcgResources.ID_STATIC
        };
        public static string[] DataProfFeaturesARSMode_A7465LovStrs = new string[]
        {
            AcgResources.ID_DISABLED,
            AcgResources.ID_SERVER,
            AcgResources.ID_NONSERVER,
            AcgResources.ID_ENHANCEDSERVER
        };
        /// <summary>
        /// This array is parallel to DataProfFeaturesARSMode_A7465LovStrs by position. Example:
        /// ID_NONSERVER at position 2 pairs with 3, and ID_ENHANCEDSERVER at position 3 pairs with
        /// 5, so the values skip some numbers and differ from the positions.
        /// </summary>
        public static int[] indexDataProfFeaturesARSMode_A7465LovStrs = new int[]
        {
            0,
            1,
            3,
            5
        };
        /// <summary>
        /// Same order as the display list, but it holds the resource key names as literal strings
        /// instead of their resolved text.
        /// </summary>
        public static string[] idDataProfFeaturesARSMode_A7465LovStrs = new string[]
        {
            "ID_DISABLED",
            "ID_SERVER",
            "ID_NONSERVER",
            "ID_ENHANCEDSERVER"
        };
        public static string[] DatProFeaturesPADMode_A20536LovStrs = new string[]
        {
            AcgResources.ID_DISABLED,
            AcgResources.ID_CONTINUOUS,
            AcgResources.ID_SENTENCE,
            AcgResources.ID_IMMEDIATE
        };
        public static string[] DataProfFeatureContxActivHldoffMode_A36469LovStrs = new string[]
        {
            AcgResources.ID_HOLDOFFUPONFAILURE,
            AcgResources.ID_HOLDOFFALWAYS
        };
        public static string[] DataProfilesDACOperationalMode_A36199LovStrs = new string[]
        {
            AcgResources.ID_CLASSICAPCO25,
            AcgResources.ID_CONTROLLEDCHANNELACCESS
        };
        /// <summary>
        /// Only the first entry is a resource string. The others are numeric strings shown as
        /// written.
        /// </summary>
        public static string[] DataProfilesDACSlotSize_A36203LovStrs = new string[]
        {
            AcgResources.ID_NONE,
            "105",
            "120",
            "150",
            "165",
            "195",
            "210",
            "240"
        };
        /// <summary>
        /// Parallel to the slot size list by position. ID_NONE pairs with 0, and "105" at position
        /// 1 pairs with 2, so the value 1 never appears.
        /// </summary>
        public static int[] indexDataProfilesDACSlotSize_A36203LovStrs = new int[]
        {
            0,
            2,
            3,
            4,
            5,
            6,
            7,
            8
        };
        /// <summary>
        /// The literal numeric entries are repeated unchanged here, because they have no resource
        /// key.
        /// </summary>
        public static string[] idDataProfilesDACSlotSize_A36203LovStrs = new string[]
        {
            "ID_NONE",
            "105",
            "120",
            "150",
            "165",
            "195",
            "210",
            "240"
        };
        public static string[] DataProfBroadbandSource_A42858LovStrs = new string[]
        {
            AcgResources.ID_DISABLED,
            AcgResources.ID_INTERNALLTEMODEM,
            AcgResources.ID_EXTERNALDATAMODEMETH
        };
        /// <summary>
        /// This list and the VPN one below have identical contents but are separate arrays, one for
        /// each of the two fields with matching names.
        /// </summary>
        public static string[] DataProfNLSSecClrStrp_A36415LovStrs = new string[]
        {
            AcgResources.ID_CLEAR,
            AcgResources.ID_SECURE
        };
        public static string[] DataProfVPNSecClrStrp_A42120LovStrs = new string[]
        {
            AcgResources.ID_CLEAR,
            AcgResources.ID_SECURE
        };
        /// <summary>
        /// Read by EIDBypassListInnerSection whenever it creates its address-type field. Reordering
        /// the three entries changes which text each position of that field shows.
        /// </summary>
        public static string[] DataProfEIDByPassListAddrType_A36418LovStrs = new string[]
        {
            AcgResources.ID_SOURCE,
            AcgResources.ID_DESTINATION,
            AcgResources.ID_BOTH
        };
        public static string[] DataProfLabtoolDATA_PROFDataDeliveryMode_A11468LovStrs = new string[]
        {
            AcgResources.ID_UNCONFIRMED,
            AcgResources.ID_CONFIRMED
        };
    }
}
