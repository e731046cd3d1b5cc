/*
 * Mute-tone codes where VATones is 1 and AllTones is 15, unlike 2 and 3 in A42150.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadProfAlertTonesNewMuteTonesOperation_A42149_Lov
    {
        public const int Disabled = 0;
        public const int VATones = 1;
        public const int AllTones = 15;
    }

}
