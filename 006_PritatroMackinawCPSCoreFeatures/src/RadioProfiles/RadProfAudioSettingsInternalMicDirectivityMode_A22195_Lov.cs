/*
 * Internal mic directivity codes, identical to the external set: Off 0, OnAdapting 1 and OnFrozen
 * 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsInternalMicDirectivityMode_A22195_Lov
    {
        public const int Off = 0;
        public const int OnAdapting = 1;
        public const int OnFrozen = 2;
    }

}
