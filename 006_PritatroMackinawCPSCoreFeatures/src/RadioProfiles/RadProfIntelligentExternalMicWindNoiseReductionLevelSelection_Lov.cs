/*
 * Only one code is named here: Off, as 0.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_Lov
    {
        public const int Off = 0;
    }

}
