/*
 * Date format codes start at 1: mmddyy is 1, yymmdd is 2 and ddmmyy is 3; no member has 0.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideGeneralDateFormat_A7802_Lov
    {
        public const int mmddyyDomestic = 1;
        public const int yymmddInternational = 2;
        public const int ddmmyyLatinAmerican = 3;
    }

}
