namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// Stored values of the trunking system's list fields that its rules compare with
    /// </summary>
    public static class TrunkingSystemEnums
    {
        /// <summary>TrkSysGeneralSystemType_A9252 (sparse): Type II 2, ASTRO 25 3</summary>
        public enum TrunkingSystemType
        {
            TypeII = 2,
            ASTRO25 = 3,
        }

        /// <summary>
        /// TrkSysGeneralCoverageType_A7782 (sparse, as 065 gives it): Disabled 0, SmartZone 3,
        /// Intra-WACN Roaming 5, Inter-WACN Roaming 6, SmartZone OmniLink 7
        /// </summary>
        public enum CoverageType
        {
            Default = 0,
            Regional = 3,
            IntraWACN = 5,
            InterWACN = 6,
            NAC = 7,
        }

        /// <summary>TrkSysFeaturesHearClear_A36422: Disabled is its first entry</summary>
        public const int TrkSysFeaturesHearClearDisabled = 0;
    }
}
