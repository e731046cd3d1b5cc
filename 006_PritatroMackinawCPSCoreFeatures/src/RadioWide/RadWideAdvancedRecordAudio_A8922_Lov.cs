/*
 * Record-audio codes: Disabled is 0, RxAudio is 1 and TxRxAudio is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideAdvancedRecordAudio_A8922_Lov
    {
        public const int Disabled = 0;
        public const int RxAudio = 1;
        public const int TxRxAudio = 2;
    }

}
