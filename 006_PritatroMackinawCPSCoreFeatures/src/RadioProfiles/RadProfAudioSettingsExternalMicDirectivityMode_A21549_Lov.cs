/*
 * Directivity codes: Off is 0, OnAdapting is 1 and OnFrozen is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsExternalMicDirectivityMode_A21549_Lov
    {
        public const int Off = 0;
        public const int OnAdapting = 1;
        public const int OnFrozen = 2;
    }

}
