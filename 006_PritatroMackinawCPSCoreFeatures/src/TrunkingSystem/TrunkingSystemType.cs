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
