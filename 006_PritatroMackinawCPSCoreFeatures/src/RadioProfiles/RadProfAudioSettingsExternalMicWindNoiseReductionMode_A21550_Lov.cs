/*
 * Wind noise-reduction mode codes: Off 0, OnActive 1 and OnInactive 2, the same as the internal
 * mic set.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_Lov
    {
        public const int Off = 0;
        public const int OnActive = 1;
        public const int OnInactive = 2;
    }

}
