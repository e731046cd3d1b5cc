/*
 * Ten consecutive codes from 0 to 9 in declaration order, with AB at 0 and ABCD at 9; the letters
 * in a name do not determine its code.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysGeneralQc2CallFormat_A42230_Lov
    {
        public const int AB = 0;
        public const int ABAC = 1;
        public const int ABCB = 2;
        public const int ABLongB = 3;
        public const int ABLongC = 4;
        public const int ABACLongC = 5;
        public const int ABLongBLongC = 6;
        public const int ABACLongBLongC = 7;
        public const int ABADCD = 8;
        public const int ABCD = 9;
    }
}
