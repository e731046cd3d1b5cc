/*
 * Internal mic wind noise-reduction levels: Off 0, Normal 1 and Aggressive 2, the same as the
 * external set.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov
    {
        public const int Off = 0;
        public const int Normal = 1;
        public const int Aggressive = 2;
    }

}
