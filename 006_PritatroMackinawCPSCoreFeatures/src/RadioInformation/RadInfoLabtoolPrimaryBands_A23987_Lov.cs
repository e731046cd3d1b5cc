/*
 * Primary band codes: 1, 2, 4 and 8 are single bits, 3, 5, 6 and 7 fill the gaps, and None is 0.
 * Each value from 0 to 8 appears once, though members are listed out of order.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public static class RadInfoLabtoolPrimaryBands_A23987_Lov
    {
        public const int None = 0;
        public const int QA005697800MHz = 1;
        public const int QA00570VHF = 2;
        public const int QA00571UHFRange1 = 4;
        public const int QA00572UHFRange2 = 8;
        public const int GA00307VHFHP = 3;
        public const int GA00342UHFR1HP = 5;
        public const int QA03056900MHz = 6;
        public const int QA048328900MHz = 7;
    }

}
