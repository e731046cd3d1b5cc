/*
 * Lists the integer codes a side arrow button may take as its primary function.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    public static class BtnSideUpDownArrowButtonPrimaryFunction_A41568_Lov
    {
        /// <summary>
        /// Each down code is its matching up code plus one.
        /// </summary>
        public const int ChannelDown = 65;
        public const int ChannelUp = 64;
        public const int VolumeDown = 88;
        public const int VolumeUp = 87;
        public const int ZoneDown = 67;
        public const int ZoneUp = 66;
    }
}
