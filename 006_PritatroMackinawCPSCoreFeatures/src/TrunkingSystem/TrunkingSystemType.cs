namespace Pritatro.MackinawCPS.CoreFeatures
{
    /// <summary>
    /// Stored values of the trunking system type (TrkSysGeneralSystemType_A9252)
    /// </summary>
    public enum TrunkingSystemType
    {
        Type2 = 2,
        ASTRO25 = 3,
        Astro25 = ASTRO25,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    // The system type's stored values (TrkSysGeneralSystemType_A9252, sparse: Type II 2,
    // ASTRO 25 3) under the names the trunking system rules use. A name the list does not hold
    // is given a value outside it (negative), so that the field never equals it.

    public enum System_Type_EnumType
    {
        ASTRO25 = 3,
        ASTRO25_800 = -1,
    }

    public enum SystemType
    {
        ASTRO25 = 3,
        P25PHASE2 = -1,
    }

    public enum Astro25SystemTypeEnum
    {
        TRUNKED_II = 2,
        TRUNKED_I = -1,
    }

    public enum pbtSystemTypeEnum
    {
        CNET = -1,
    }
}
