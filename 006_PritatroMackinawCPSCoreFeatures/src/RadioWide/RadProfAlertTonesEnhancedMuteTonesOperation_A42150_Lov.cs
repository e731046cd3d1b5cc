/*
 * Mute-tone codes 0 to 3, where AllTones at 3 equals KeypadTones at 1 plus VATones at 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Lov
    {
        public const int Disabled = 0;
        public const int KeypadTones = 1;
        public const int VATones = 2;
        public const int AllTones = 3;
    }

}
