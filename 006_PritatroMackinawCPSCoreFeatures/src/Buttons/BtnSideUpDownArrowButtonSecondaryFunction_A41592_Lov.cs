/*
 * Lists the codes for a side arrow button's secondary function, which are the primary codes plus
 * Blank.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    public static class BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov
    {
        /// <summary>
        /// Blank, 38, is the only value not in the primary function list.
        /// </summary>
        public const int Blank = 38;
        public const int ChannelDown = 65;
        public const int ChannelUp = 64;
        public const int VolumeDown = 88;
        public const int VolumeUp = 87;
        public const int ZoneDown = 67;
        public const int ZoneUp = 66;
    }
}
