namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// This class contains the constants for the SwitchConventionalSwitchTablePosition3Feature_A19657_Lov
    /// </summary>
    public static class SwitchConventionalSwitchTablePosition3Feature_A19657_Lov
    {
        #region Constants

        /// <summary>
        /// Positions 3 to 5 carry no hazard zone code, so 274 or 275 is not a listed choice here.
        /// </summary>
        public const int Blank = (int)38;

        public const int CallAlert = (int)37;

        public const int ChannelAnnouncement = (int)150;

        public const int ChannelSelect = (int)29;

        public const int ClearTxSelect = (int)194;

        public const int HUBSwitch = (int)72;

        public const int IgnitionOnlyPowerUp = (int)129;

        public const int KeypadControlsLock = (int)61;

        public const int Mute = (int)28;

        public const int NoAudio = (int)69;

        public const int NoOPSEL = (int)68;

        public const int PLDisable = (int)39;

        public const int PTTTxInhibit = (int)71;

        public const int Required = (int)104;

        public const int Scan = (int)33;

        public const int ScanListPrgm = (int)46;

        public const int SecureTxSelect = (int)81;

        public const int SelectCall = (int)36;

        public const int SoftPowerOff = (int)45;

        public const int TalkAroundDirect = (int)26;

        public const int TxInhibit = (int)27;

        public const int TxInhibitDisabled = (int)195;

        public const int TxLowPower = (int)42;

        public const int Unprogrammed = (int)35;

        public const int ZoneSelect = (int)30;

        #endregion
    }
}
