/*
 * Holds six integer codes, 40 through 45 in steps of one. The same numbers carry other names in
 * the fob feature list, so 40 there is SiteLockUnlock, not TrunkingFobsLockup.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    /// <summary>
    /// This class contains the constants for the RadErgoCfgFobTrunkingBCO_A41578_Lov
    /// </summary>
    public static class RadErgoCfgFobTrunkingBCO_A41578_Lov
    {
        #region Constants

        public const int TrunkingFobsLockup = 40;

        public const int TrunkingFobsLockdown = 41;

        public const int TrunkingFobsUnlockup = 42;

        public const int TrunkingFobsUnlockdown = 43;

        public const int TrunkingFobsUnlockTrunk = 44;

        public const int TrunkingFobsAlarm = 45;

        #endregion


    }
}
