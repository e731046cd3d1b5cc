namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerRxOptionsRxVoiceSignalType_A9044_Lov
    {
        public const int NonASTRO = 0;
        public const int MixedMode = 1;
        public const int ASTRO = 2;
    }
}
