/*
 * Two receive-audio codes: BluetoothSpeaker is 0 and RSMInternalSpeaker is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedBTReceiveAudio_43052_Lov
    {
        public const int BluetoothSpeaker = 0;
        public const int RSMInternalSpeaker = 1;
    }

}
