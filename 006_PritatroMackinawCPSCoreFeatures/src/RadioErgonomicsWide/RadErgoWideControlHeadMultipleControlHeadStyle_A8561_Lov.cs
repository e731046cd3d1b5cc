/*
 * Multiple control-head codes: OneActive is 0 and AllActive is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov
    {
        public const int OneActive = 0;
        public const int AllActive = 1;
    }

}
