/*
 * Gives the codes for conventional switches position 3 as const ints. It matches the conventional
 * switch table position 3 list and, having no hazard zone code, tops out at 195.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// This class contains the constants for the SwitchConventionalSwitchesPosition3_A7737_Lov
    /// </summary>
    public static class SwitchConventionalSwitchesPosition3_A7737_Lov
    {
        #region Constants

        public const int Blank = 38;

        public const int CallAlert = 37;

        public const int ChannelAnnouncement = 150;

        public const int ChannelSelect = 29;

        public const int ClearTxSelect = 194;

        public const int HUBSwitch = 72;

        public const int IgnitionOnlyPowerUp = 129;

        /// <summary>
        /// KeypadControlsLock 61, SecureTxSelect 81, ChannelAnnouncement 150 and TxInhibit 27 carry
        /// the same numbers in the fob feature list, so those four values read alike in both.
        /// </summary>
        public const int KeypadControlsLock = 61;

        public const int Mute = 28;

        public const int NoAudio = 69;

        public const int NoOPSEL = 68;

        public const int PLDisable = 39;

        public const int PTTTxInhibit = 71;

        public const int Required = 104;

        public const int Scan = 33;

        public const int ScanListPrgm = 46;

        public const int SecureTxSelect = 81;

        public const int SelectCall = 36;

        public const int SoftPowerOff = 45;

        public const int TalkAroundDirect = 26;

        public const int TxInhibit = 27;

        public const int TxInhibitDisabled = 195;

        public const int TxLowPower = 42;

        public const int Unprogrammed = 35;

        public const int ZoneSelect = 30;

        #endregion
    }
}
