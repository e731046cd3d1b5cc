/*
 * Holds fixed lists of display strings for trunking personality option lists, each taken from the
 * shared resource class. Most lists are a single array of display text. Three lists also have two
 * parallel arrays: an int array and an array of resource key names, matched to the display array
 * by position. Anything that reads one of these groups must use the same index in all three arrays
 * and keep them the same length.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// The static field initializers run once, when the class is first used, so each array keeps
    /// the resource strings it read at that moment.
    /// </summary>
    public static class LOVs
    {
        /// <summary>
        /// Four display choices, starting with disabled; the order of entries is the order a
        /// position picks.
        /// </summary>
        public static string[] TrkPerGeneralAdvancedRFAGC_A7409LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_DISABLED,
            CommonResources.AcgResources.ID_STANDARD,
            CommonResources.AcgResources.ID_ENHANCED,
            CommonResources.AcgResources.ID_SMART
        };
        /// <summary>
        /// Analog comes before digital, and the same order is used by the other voice signal type
        /// lists below.
        /// </summary>
        public static string[] TrkEmerProfGeneralVoiceSignalType_A7500LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_ANALOG,
            CommonResources.AcgResources.ID_DIGITAL
        };
        /// <summary>
        /// Three conversation type choices in resource order.
        /// </summary>
        public static string[] TrkPerGeneralConversationType_A7781LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_MESSAGE,
            CommonResources.AcgResources.ID_TRANSMISSION,
            CommonResources.AcgResources.ID_PTTID
        };
        /// <summary>
        /// Disabled is at position 0, followed by personality and talkgroup.
        /// </summary>
        public static string[] TrkPerGeneralFailsoftType_A8599LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_DISABLED,
            CommonResources.AcgResources.ID_PERSONALITY,
            CommonResources.AcgResources.ID_TALKGROUP
        };
        /// <summary>
        /// Clear, secure and select, in the same order as the announcement group and talkgroup
        /// strapping lists.
        /// </summary>
        public static string[] TrkEmerProfGeneralSecureClearStrapping_A9092LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_CLEAR,
            CommonResources.AcgResources.ID_SECURE,
            CommonResources.AcgResources.ID_SELECT
        };
        /// <summary>
        /// Display text for the protocol type; position 0 and position 1 line up with the two
        /// entries in each of the next two arrays.
        /// </summary>
        public static string[] TrkPerGeneralProtocolType_A8767LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_II,
            CommonResources.AcgResources.ID_ASTRO25
        };
        /// <summary>
        /// The number at each position goes with the protocol entry at that same position, for
        /// example 7 with ID_ASTRO25 at position 1. These numbers are not consecutive, so a display
        /// position cannot be used in their place.
        /// </summary>
        public static int[] indexTrkPerGeneralProtocolType_A8767LovStrs = new int[]
        {
            2,
            7
        };
        /// <summary>
        /// Resource key names spelled the same as the properties used in the display array, one per
        /// position.
        /// </summary>
        public static string[] idTrkPerGeneralProtocolType_A8767LovStrs = new string[]
        {
            "ID_II",
            "ID_ASTRO25"
        };
        /// <summary>
        /// Two transmit mode choices: unrestricted first.
        /// </summary>
        public static string[] TrkPerGeneralDisableTransmitMode_A41742LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_UNRESTRICTED,
            CommonResources.AcgResources.ID_TGAGDISABLED
        };
        /// <summary>
        /// Talkgroup revert is at position 0 and system revert at position 1.
        /// </summary>
        public static string[] TrkPerGeneralEmergencyRevertType_A41914LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_TALKGROUPREVERT,
            CommonResources.AcgResources.ID_SYSTEMREVERT
        };
        /// <summary>
        /// Same analog and digital pair as the emergency profile list, kept as a separate array.
        /// </summary>
        public static string[] TrkPerAnnouncementGroupAGVoiceSignalType_A7478LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_ANALOG,
            CommonResources.AcgResources.ID_DIGITAL
        };
        /// <summary>
        /// Clear, secure and select in the shared strapping order.
        /// </summary>
        public static string[] TrkPerAnnouncementGroupAGSecureClearStrapping_A9089LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_CLEAR,
            CommonResources.AcgResources.ID_SECURE,
            CommonResources.AcgResources.ID_SELECT
        };
        public static string[] TrkPerTalkgroupSecureClearStrapping_A9095LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_CLEAR,
            CommonResources.AcgResources.ID_SECURE,
            CommonResources.AcgResources.ID_SELECT
        };
        /// <summary>
        /// Analog and digital for talkgroup transmit voice signal type.
        /// </summary>
        public static string[] TrkPerTalkgroupTxVoiceSignalType_A9575LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_ANALOG,
            CommonResources.AcgResources.ID_DIGITAL
        };
        /// <summary>
        /// Four page operation choices with disabled first, so response only sits at position 1
        /// here.
        /// </summary>
        public static string[] TrkPerCallPageCallAlertPageOperation_A7597LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_DISABLED,
            CommonResources.AcgResources.ID_RESPONLY,
            CommonResources.AcgResources.ID_LISTONLY,
            CommonResources.AcgResources.ID_UNLIMITED
        };
        /// <summary>
        /// The same choices as the call alert page list but with no disabled entry, so positions
        /// shift down by one compared with that list.
        /// </summary>
        public static string[] TrkPerCallPagePrivateCallOperation_A8759LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_RESPONLY,
            CommonResources.AcgResources.ID_LISTONLY,
            CommonResources.AcgResources.ID_UNLIMITED
        };
        /// <summary>
        /// These numbers pair by position with the private call display strings. The value 1 does
        /// not appear, so for example ID_LISTONLY at position 1 pairs with 2.
        /// </summary>
        public static int[] indexTrkPerCallPagePrivateCallOperation_A8759LovStrs = new int[]
        {
            0,
            2,
            3
        };
        /// <summary>
        /// Key names for the three private call operation entries, in display order.
        /// </summary>
        public static string[] idTrkPerCallPagePrivateCallOperation_A8759LovStrs = new string[]
        {
            "ID_RESPONLY",
            "ID_LISTONLY",
            "ID_UNLIMITED"
        };
        /// <summary>
        /// Four private call types with disabled at position 0.
        /// </summary>
        public static string[] TrkPerCallPagePrivateCallType_A8760LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_DISABLED,
            CommonResources.AcgResources.ID_PCII,
            CommonResources.AcgResources.ID_ENHANCEDUNITTOUNIT,
            CommonResources.AcgResources.ID_PCWITHCA
        };
        /// <summary>
        /// Phone operation choices. Answer only comes last, after list only and unlimited.
        /// </summary>
        public static string[] TrkPerFeaturesPhoneOperation_A8701LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_DISABLED,
            CommonResources.AcgResources.ID_LISTONLY,
            CommonResources.AcgResources.ID_UNLIMITED,
            CommonResources.AcgResources.ID_ANSWERONLY
        };
        /// <summary>
        /// Four backup PTT choices, matched by position to the next two arrays.
        /// </summary>
        public static string[] TrkPerFeatureBackupPTTOperation_A43628LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_LMRONLY,
            CommonResources.AcgResources.ID_LMRPREFERRED,
            CommonResources.AcgResources.ID_BROADBANDONLY,
            CommonResources.AcgResources.ID_BROADBANDPREFERREDWHILESTREAMING
        };
        /// <summary>
        /// The value 2 is skipped, so positions 2 and 3 pair with 3 and 4, for example
        /// ID_BROADBANDONLY with 3.
        /// </summary>
        public static int[] indexTrkPerFeatureBackupPTTOperation_A43628LovStrs = new int[]
        {
            0,
            1,
            3,
            4
        };
        /// <summary>
        /// Key names for the backup PTT entries, in the same order as the display strings.
        /// </summary>
        public static string[] idTrkPerFeatureBackupPTTOperation_A43628LovStrs = new string[]
        {
            "ID_LMRONLY",
            "ID_LMRPREFERRED",
            "ID_BROADBANDONLY",
            "ID_BROADBANDPREFERREDWHILESTREAMING"
        };
        /// <summary>
        /// Preferred, allowed and blocked site list types.
        /// </summary>
        public static string[] TrkPerPreferredSitesSiteListType_A43581LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_PREFERRED,
            CommonResources.AcgResources.ID_ALLOWED,
            CommonResources.AcgResources.ID_BLOCKED
        };
        /// <summary>
        /// Preferred status runs from none to always.
        /// </summary>
        public static string[] TrkPerPreferredSitesPreferredStatus_A8734LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_NONE,
            CommonResources.AcgResources.ID_LEAST,
            CommonResources.AcgResources.ID_PREFERRED,
            CommonResources.AcgResources.ID_ALWAYS
        };
        /// <summary>
        /// Wildcard scope choices, with no wildcard at position 0.
        /// </summary>
        public static string[] TrkPerPreferredSitesWildcard_A43586LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_NOWILDCARD,
            CommonResources.AcgResources.ID_ANYSITE,
            CommonResources.AcgResources.ID_ANYRFSS,
            CommonResources.AcgResources.ID_ANYSYSTEM
        };
        /// <summary>
        /// Two affiliation tone choices: no indication and alert only.
        /// </summary>
        public static string[] TrkPerFeaturesAffiliationToneEnable_LovStrs = new string[]
        {
            CommonResources.AcgResources.ID_NOINDICATION,
            CommonResources.AcgResources.ID_ALERTONLY
        };
    }
}
