/*
 * Secondary band codes use 0 to 5 and 8, matching the primary set's numbers; 6 and 7 have no
 * member here.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public static class RadInfoLabtoolSecondaryBands_A23988_Lov
    {
        public const int None = 0;
        public const int QA005737800MHz = 1;
        public const int QA00574VHF = 2;
        public const int QA00575UHFRange1 = 4;
        public const int QA00576UHFRange2 = 8;
        public const int GA00309VHFHP = 3;
        public const int GA00344UHFR1HP = 5;
    }

}
