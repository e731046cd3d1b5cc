/*
 * Other-noise mode codes: Off is 0, OnApplied is 1 and OnNotApplied is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_Lov
    {
        public const int Off = 0;
        public const int OnApplied = 1;
        public const int OnNotApplied = 2;
    }

}
