/*
 * Four ID_ codes from 0 to 3: preset, hotkey, shortcut and favorite, in that order.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadErgoWideAdvancedModeSelTxName_Lov
    {
        public const int ID_PRESET = 0;
        public const int ID_HOTKEY = 1;
        public const int ID_SHORTCUT = 2;
        public const int ID_FAVORITE = 3;
    }

}
