/*
 * Aux PTT audio source codes: AUX_MIC is 0 and AUX_TX is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideAdvancedAuxPTTAudioSource_A7529_Lov
    {
        public const int AUX_MIC = 0;
        public const int AUX_TX = 1;
    }

}
