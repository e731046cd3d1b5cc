/*
 * Soft power-off codes: Disabled is 0, and the three side buttons use 96, 97 and 98.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedSoftPowerOff_A9170_Lov
    {
        public const int Disabled = 0;
        public const int SideButton1 = 96;
        public const int SideButton2 = 97;
        public const int SideButton3 = 98;
    }

}
