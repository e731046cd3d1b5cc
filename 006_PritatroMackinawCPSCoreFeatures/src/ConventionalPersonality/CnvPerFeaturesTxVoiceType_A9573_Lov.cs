/*
 * Two codes; Digital is 0, so a zero-initialized field reads as Digital.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerFeaturesTxVoiceType_A9573_Lov
    {
        public const int Digital = 0;
        public const int Analog = 1;
    }
}
