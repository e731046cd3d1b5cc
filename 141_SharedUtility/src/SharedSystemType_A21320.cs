/*
 * Lists five system types; each mixed-case name is an alias with the same number as its upper-case
 * form, so both spellings compare equal.
 */
namespace SharedUtility
{
    public enum SharedSystemType_A21320
    {
        CONVENTIONAL = 0,
        TRUNKING = 1,
        BROADBANDONLY = 2,
        CONVENTIONALBROADBAND = 3,
        TRUNKINGBROADBAND = 4,
        Conventional = CONVENTIONAL,
        Trunking = TRUNKING,
        BroadbandOnly = BROADBANDONLY,
        ConventionalBroadband = CONVENTIONALBROADBAND,
        TrunkingBroadband = TRUNKINGBROADBAND
    }
}
