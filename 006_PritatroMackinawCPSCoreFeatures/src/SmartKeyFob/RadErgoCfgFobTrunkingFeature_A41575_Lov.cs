namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    /// <summary>
    /// This class contains the constants for the RadErgoCfgFobTrunkingFeature_A41575_Lov
    /// </summary>
    public static class RadErgoCfgFobTrunkingFeature_A41575_Lov
    {
        #region Constants

        /// <summary>
        /// Blank is 38 in every feature and switch list here, so code that tests for an empty
        /// assignment can compare against one value across lists.
        /// </summary>
        public const int Blank = (int)38;

        public const int BluetoothAudioReroute = (int)212;

        public const int BluetoothConfiguration = (int)209;

        public const int BluetoothDiscoverableOnOff = (int)236;

        public const int BluetoothHeadsetPTT = (int)211;

        public const int BluetoothInquiryOnOff = (int)235;

        public const int BluetoothOnOff = (int)210;

        /// <summary>
        /// Codes are not in numeric order and have gaps, so a setting cannot be checked by range;
        /// test membership against the listed values.
        /// </summary>
        public const int CallAlert = (int)37;

        public const int CallResponse = (int)59;

        public const int ChannelAnnouncement = (int)150;

        public const int ChannelDown = (int)65;

        public const int ChannelSearch = (int)219;

        public const int ChannelUp = (int)64;

        public const int Contacts = (int)132;

        public const int Emergency = (int)31;

        public const int INFO = (int)192;

        public const int IP = (int)105;

        public const int KeypadControlsLock = (int)61;

        public const int LightFlip = (int)24;

        public const int Location = (int)106;

        public const int LTE = (int)233;

        public const int ManDownClear = (int)217;

        public const int Message = (int)44;

        public const int MPL = (int)63;

        /// <summary>
        /// MS01 to MS04 run 115 to 118, but MS05 jumps to 169, so MSn cannot be computed from a
        /// base plus n.
        /// </summary>
        public const int MS01 = (int)115;

        public const int MS02 = (int)116;

        public const int MS03 = (int)117;

        public const int MS04 = (int)118;

        public const int MS05 = (int)169;

        public const int MS06 = (int)170;

        public const int MS07 = (int)171;

        public const int MS08 = (int)172;

        public const int MS09 = (int)173;

        public const int MS10 = (int)174;

        public const int MS11 = (int)175;

        public const int MS12 = (int)176;

        public const int MS13 = (int)177;

        public const int MultiFunctionButtonToggle = (int)229;

        public const int NuisanceDelete = (int)58;

        /// <summary>
        /// OneTouch1 to 4 are 98 to 101, while OneTouch5 to 16 are 276 to 287; an index maps to a
        /// code only within each run, e.g. OneTouch7 is 276 + 2 = 278.
        /// </summary>
        public const int OneTouch1 = (int)98;

        public const int OneTouch2 = (int)99;

        public const int OneTouch3 = (int)100;

        public const int OneTouch4 = (int)101;

        public const int OneTouch5 = (int)276;

        public const int OneTouch6 = (int)277;

        public const int OneTouch7 = (int)278;

        public const int OneTouch8 = (int)279;

        public const int OneTouch9 = (int)280;

        public const int OneTouch10 = (int)281;

        public const int OneTouch11 = (int)282;

        public const int OneTouch12 = (int)283;

        public const int OneTouch13 = (int)284;

        public const int OneTouch14 = (int)285;

        public const int OneTouch15 = (int)286;

        public const int OneTouch16 = (int)287;

        public const int Phone = (int)32;

        public const int PrivateCall = (int)36;

        public const int RadioProfiles = (int)193;

        public const int RecentCalls = (int)133;

        public const int RekeyRequest = (int)85;

        public const int ReprogramRequest = (int)62;

        public const int RTT = (int)153;

        public const int RemoteEmergency = (int)292;

        public const int Scan = (int)33;

        public const int SecureTxSelect = (int)81;

        public const int SiteDisplSrch = (int)56;

        /// <summary>
        /// SiteLockUnlock and TrunkingFobsLockup share 40, and Status and TrunkingFobsUnlockTrunk
        /// share 44, so a stored value has to be read with the list it belongs to.
        /// </summary>
        public const int SiteLockUnlock = (int)40;

        public const int SPKR = (int)158;

        public const int Status = (int)43;

        public const int ThirdParty = (int)228;

        public const int TMS = (int)161;

        public const int TMSQuery = (int)221;

        public const int TMSQuickText = (int)160;

        public const int TxInhibit = (int)27;

        public const int Unprogrammed = (int)35;

        public const int User = (int)162;

        public const int VoiceMute = (int)156;

        public const int VolumeDown = (int)88;

        public const int VolumeSetTone = (int)41;

        public const int VolumeUp = (int)87;

        public const int WiFiOnOff = (int)242;

        public const int ZoneBankDown = (int)214;

        public const int ZoneBankUp = (int)149;

        public const int ZoneDown = (int)67;

        public const int ZoneUp = (int)66;

        /// <summary>
        /// DTMFTone0 to 9 are contiguous, so digit d maps to 243 + d, e.g. digit 5 is 248; the two
        /// further tone codes follow at 253 and 254.
        /// </summary>
        public const int DTMFTone0 = (int)243;

        public const int DTMFTone1 = (int)244;

        public const int DTMFTone2 = (int)245;

        public const int DTMFTone3 = (int)246;

        public const int DTMFTone4 = (int)247;

        public const int DTMFTone5 = (int)248;

        public const int DTMFTone6 = (int)249;

        public const int DTMFTone7 = (int)250;

        public const int DTMFTone8 = (int)251;

        public const int DTMFTone9 = (int)252;

        public const int DTMFTone = (int)253;

        public const int DTMFTone_ = (int)254;

        public const int Beacon = (int)257;

        public const int Sensor = (int) 264;

        public const int AudioPlayback = (int)265;

        public const int AutoFallbackEnable = (int)290;

        public const int ManualFallback = (int)291;

        #endregion
    }
}
