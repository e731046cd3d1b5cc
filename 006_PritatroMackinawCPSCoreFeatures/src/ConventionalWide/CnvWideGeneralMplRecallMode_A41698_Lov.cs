/*
 * Two codes with PerMPLList at 0, so a zero field selects it.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    public static class CnvWideGeneralMplRecallMode_A41698_Lov
    {
        public const int PerMPLList = 0;
        public const int PerChannel = 1;
    }
}
