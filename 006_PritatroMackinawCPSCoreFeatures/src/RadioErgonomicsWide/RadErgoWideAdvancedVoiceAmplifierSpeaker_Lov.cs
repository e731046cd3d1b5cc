/*
 * Voice amplifier speaker codes: the wired RSM speaker is 0 and the internal speaker is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedVoiceAmplifierSpeaker_Lov
    {
        public const int WiredRSMSpeaker = 0;
        public const int InternalSpeaker = 1;
    }

}
