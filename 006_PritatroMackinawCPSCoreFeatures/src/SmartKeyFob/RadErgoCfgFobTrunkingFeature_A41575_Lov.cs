/*
 * Names the integer codes a fob trunking feature field can hold, as const ints with no methods or
 * state. Members are not in numeric order, and the codes are sparse, running from LightFlip = 24
 * up to RemoteEmergency = 292. Each code is used once, so a stored value maps back to one name. No
 * code can be worked out from a member's position or from its neighbour's value.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    /// <summary>
    /// This class contains the constants for the RadErgoCfgFobTrunkingFeature_A41575_Lov
    /// </summary>
    public static class RadErgoCfgFobTrunkingFeature_A41575_Lov
    {
        #region Constants

        /// <summary>
        /// Blank = 38 matches the switch, MFK and rotary lists, so one test for 38 covers a value
        /// from any of them.
        /// </summary>
        public const int Blank = 38;

        public const int BluetoothAudioReroute = 212;

        public const int BluetoothConfiguration = 209;

        public const int BluetoothDiscoverableOnOff = 236;

        public const int BluetoothHeadsetPTT = 211;

        public const int BluetoothInquiryOnOff = 235;

        public const int BluetoothOnOff = 210;

        public const int CallAlert = 37;

        public const int CallResponse = 59;

        public const int ChannelAnnouncement = 150;

        public const int ChannelDown = 65;

        public const int ChannelSearch = 219;

        public const int ChannelUp = 64;

        public const int Contacts = 132;

        public const int Emergency = 31;

        public const int INFO = 192;

        public const int IP = 105;

        public const int KeypadControlsLock = 61;

        public const int LightFlip = 24;

        public const int Location = 106;

        public const int LTE = 233;

        public const int ManDownClear = 217;

        public const int Message = 44;

        public const int MPL = 63;

        /// <summary>
        /// MS01 to MS04 are 115 to 118, but MS05 to MS13 restart at 169, so MS05 is 169, not 119.
        /// </summary>
        public const int MS01 = 115;

        public const int MS02 = 116;

        public const int MS03 = 117;

        public const int MS04 = 118;

        public const int MS05 = 169;

        public const int MS06 = 170;

        public const int MS07 = 171;

        public const int MS08 = 172;

        public const int MS09 = 173;

        public const int MS10 = 174;

        public const int MS11 = 175;

        public const int MS12 = 176;

        public const int MS13 = 177;

        public const int MultiFunctionButtonToggle = 229;

        public const int NuisanceDelete = 58;

        /// <summary>
        /// OneTouch1 to OneTouch4 are 97 + n (98 to 101), while OneTouch5 to OneTouch16 are 271 +
        /// n, so OneTouch10, for example, is 281.
        /// </summary>
        public const int OneTouch1 = 98;

        public const int OneTouch2 = 99;

        public const int OneTouch3 = 100;

        public const int OneTouch4 = 101;

        public const int OneTouch5 = 276;

        public const int OneTouch6 = 277;

        public const int OneTouch7 = 278;

        public const int OneTouch8 = 279;

        public const int OneTouch9 = 280;

        public const int OneTouch10 = 281;

        public const int OneTouch11 = 282;

        public const int OneTouch12 = 283;

        public const int OneTouch13 = 284;

        public const int OneTouch14 = 285;

        public const int OneTouch15 = 286;

        public const int OneTouch16 = 287;

        public const int Phone = 32;

        /// <summary>
        /// PrivateCall shares 36 with SelectCall in the switch position lists.
        /// </summary>
        public const int PrivateCall = 36;

        public const int RadioProfiles = 193;

        public const int RecentCalls = 133;

        public const int RekeyRequest = 85;

        public const int ReprogramRequest = 62;

        public const int RTT = 153;

        public const int RemoteEmergency = 292;

        public const int Scan = 33;

        public const int SecureTxSelect = 81;

        public const int SiteDisplSrch = 56;

        /// <summary>
        /// 40 is also TrunkingFobsLockup in the fob BCO list, and 41, 43 and 44 here fall in that
        /// list's 40 to 45 range too, so a value must be read against the list it belongs to.
        /// </summary>
        public const int SiteLockUnlock = 40;

        public const int SPKR = 158;

        public const int Status = 43;

        public const int ThirdParty = 228;

        public const int TMS = 161;

        public const int TMSQuery = 221;

        public const int TMSQuickText = 160;

        public const int TxInhibit = 27;

        public const int Unprogrammed = 35;

        public const int User = 162;

        public const int VoiceMute = 156;

        public const int VolumeDown = 88;

        public const int VolumeSetTone = 41;

        public const int VolumeUp = 87;

        public const int WiFiOnOff = 242;

        public const int ZoneBankDown = 214;

        public const int ZoneBankUp = 149;

        public const int ZoneDown = 67;

        public const int ZoneUp = 66;

        /// <summary>
        /// Digit tones are contiguous: digit d is 243 + d, so DTMFTone7 is 250. DTMFTone and
        /// DTMFTone_ take the next two codes, 253 and 254.
        /// </summary>
        public const int DTMFTone0 = 243;

        public const int DTMFTone1 = 244;

        public const int DTMFTone2 = 245;

        public const int DTMFTone3 = 246;

        public const int DTMFTone4 = 247;

        public const int DTMFTone5 = 248;

        public const int DTMFTone6 = 249;

        public const int DTMFTone7 = 250;

        public const int DTMFTone8 = 251;

        public const int DTMFTone9 = 252;

        public const int DTMFTone = 253;

        public const int DTMFTone_ = 254;

        public const int Beacon = 257;

        public const int Sensor = 264;

        public const int AudioPlayback = 265;

        /// <summary>
        /// AutoFallbackEnable 290 and ManualFallback 291 are consecutive and sit just under
        /// RemoteEmergency 292, the highest code here.
        /// </summary>
        public const int AutoFallbackEnable = 290;

        public const int ManualFallback = 291;

        #endregion
    }
}
