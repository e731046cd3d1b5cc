/*
 * Lists the codes for this control's up and down buttons, with generic Up at 143 and Down at 144.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
    public static class  RadErgoControlO2UpDownButton_A41278_Lov
    {
        public const int Blank = 38;
        public const int Up = 143;
        /// <summary>
        /// The channel, zone and volume codes match those in the side arrow button lists.
        /// </summary>
        public const int ChannelUp = 64;
        public const int ZoneUp = 66;
        public const int VolumeUp = 87;
        public const int Down = 144;
        public const int ChannelDown = 65;
        public const int ZoneDown = 67;
        public const int VolumeDown = 88;
    }
}
