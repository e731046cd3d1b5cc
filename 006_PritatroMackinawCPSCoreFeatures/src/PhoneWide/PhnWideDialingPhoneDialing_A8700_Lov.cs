/*
 * Codes for the three dialing modes start at 1, not 0, so zero matches none of them.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    public static class PhnWideDialingPhoneDialing_A8700_Lov
    {
        public const int DelayedBuffered = 1;
        public const int ImmediateLive = 2;
        public const int ImmediateBuffered = 3;
    }

}
