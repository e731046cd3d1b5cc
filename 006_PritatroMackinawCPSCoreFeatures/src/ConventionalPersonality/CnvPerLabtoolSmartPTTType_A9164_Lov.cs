/*
 * Five consecutive codes from 0 to 4, each a single named choice; Disabled is 0, the value a
 * zero-initialized field takes.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerLabtoolSmartPTTType_A9164_Lov
    {
        public const int Disabled = 0;
        public const int InhibitOnWrongPL = 1;
        public const int InhibitOnCarrier = 2;
        public const int InhibitOnCorrectNAC = 3;
        public const int InhibitOnStatusSymbols = 4;
    }
}
