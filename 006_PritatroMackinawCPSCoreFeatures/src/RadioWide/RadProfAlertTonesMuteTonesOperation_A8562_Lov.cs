/*
 * Mute-tone codes are 0, 1 and 3; AllTones keeps 3 even though no member uses 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadProfAlertTonesMuteTonesOperation_A8562_Lov
    {
        public const int Disabled = 0;
        public const int KeypadTones = 1;
        public const int AllTones = 3;
    }

}
