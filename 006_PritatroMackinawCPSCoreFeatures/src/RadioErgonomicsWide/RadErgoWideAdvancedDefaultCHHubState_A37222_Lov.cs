/*
 * Default hub state codes: OnHook is 0 and OffHook is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedDefaultCHHubState_A37222_Lov
    {
        public const int OnHook = 0;
        public const int OffHook = 1;
    }

}
