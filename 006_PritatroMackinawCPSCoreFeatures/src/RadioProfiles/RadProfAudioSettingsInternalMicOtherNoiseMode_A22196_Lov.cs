/*
 * Internal mic other-noise codes, identical to the external set: Off 0, OnApplied 1 and
 * OnNotApplied 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_Lov
    {
        public const int Off = 0;
        public const int OnApplied = 1;
        public const int OnNotApplied = 2;
    }

}
