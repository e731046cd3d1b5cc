/*
 * Internal mic wind noise-reduction mode codes, matching the external set: Off 0, OnActive 1 and
 * OnInactive 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_Lov
    {
        public const int Off = 0;
        public const int OnActive = 1;
        public const int OnInactive = 2;
    }

}
