/*
 * Same three values as the Strapping1 list: Clear 0, Secure 1, Select 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSignalingRevertTGSecClearStrap_A40153_Lov
    {
        public const int Clear = 0;
        public const int Secure = 1;
        public const int Select = 2;
    }
}
