/*
 * Zone bank codes where Disabled is 2, not 0; Basic is 0 and Enhanced is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedZoneBankOperation_A37543_Lov
    {
        public const int Disabled = 2;
        public const int Basic = 0;
        public const int Enhanced = 1;
    }

}
