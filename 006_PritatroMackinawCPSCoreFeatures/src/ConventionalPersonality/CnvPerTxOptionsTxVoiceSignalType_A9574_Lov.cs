/*
 * Two codes; ASTRO is 1 here but 2 in the receive voice signal type list.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerTxOptionsTxVoiceSignalType_A9574_Lov
    {
        public const int NonASTRO = 0;
        public const int ASTRO = 1;
    }
}
