/*
 * Key-press type for the keypad lock: a short press is 0 and a long press is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569_Lov
    {
        public const int ShortKeypress = 0;
        public const int LongKeypress = 1;
    }

}
