/*
 * Audio configuration level codes: Basic is 0 and Enhanced is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideAudioConfigurationLevel_42740_Lov
    {
        public const int Basic = 0;
        public const int Enhanced = 1;
    }

}
