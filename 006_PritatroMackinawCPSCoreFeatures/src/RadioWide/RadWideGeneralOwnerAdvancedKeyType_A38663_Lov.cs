/*
 * Key type codes: AdvancedSystemKey is 0 and AdvancedWACNKey is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideGeneralOwnerAdvancedKeyType_A38663_Lov
    {
        public const int AdvancedSystemKey = 0;
        public const int AdvancedWACNKey = 1;
    }

}
