using CommonResources;
using System.Xml.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    /// <summary>
    /// The fob button codes run 40 to 45 without gaps, in declaration order.
    /// </summary>
    public static class RadErgoCfgFobConventionalBCO_A41577_Lov
    {
        /// <summary>
        /// Conventional Fobs Lock-up
        /// </summary>
        public const int ConventionalFobsLockup = 40;
        /// <summary>
        /// Conventional Fobs Lock-down
        /// </summary>
        public const int ConventionalFobsLockdown = 41;
        /// <summary>
        /// Conventional Fobs Unlock-up
        /// </summary>
        public const int ConventionalFobsUnlockup = 42;
        /// <summary>
        /// Conventional Fobs Unlock-down
        /// </summary>
        public const int ConventionalFobsUnlockdown = 43;
        /// <summary>
        /// Conventional Fobs Unlock-Trunk
        /// </summary>
        public const int ConventionalFobsUnlockTrunk = 44;
        /// <summary>
        /// Conventional Fobs Alarm
        /// </summary>
        public const int ConventionalFobsAlarm = 45;

    }

    /// <summary>
    /// This uses the same feature numbers as the conventional speaker-microphone table. It has no
    /// Priority Channel PTT, Virtual Partner, ViQi, Tactical Services or Voice Amplifier entries.
    /// </summary>
    public static class RadErgoCfgFobConventionalFeature_A41574_Lov
    {
        /// <summary>
        /// Blank
        /// </summary>
        public const int Blank = 38;
        /// <summary>
        /// Bluetooth Audio Reroute
        /// </summary>
        public const int BluetoothAudioReroute = 212;
        /// <summary>
        /// Bluetooth Configuration
        /// </summary>
        public const int BluetoothConfiguration = 209;
        /// <summary>
        /// Bluetooth Discoverable On/Off
        /// </summary>
        public const int BluetoothDiscoverableOnOff = 236;
        /// <summary>
        /// Bluetooth Headset PTT
        /// </summary>
        public const int BluetoothHeadsetPTT = 211;
        /// <summary>
        /// Bluetooth Inquiry On/Off
        /// </summary>
        public const int BluetoothInquiryOnOff = 235;
        /// <summary>
        /// Bluetooth On/Off
        /// </summary>
        public const int BluetoothOnOff = 210;
        /// <summary>
        /// Call Alert
        /// </summary>
        public const int CallAlert = 37;
        /// <summary>
        /// Call Response
        /// </summary>
        public const int CallResponse = 59;
        /// <summary>
        /// Channel Announcement
        /// </summary>
        public const int ChannelAnnouncement = 150;
        /// <summary>
        /// Channel Down (Mobile)
        /// </summary>
        public const int ChannelDown = 65;
        /// <summary>
        /// Channel Search
        /// </summary>
        public const int ChannelSearch = 219;
        /// <summary>
        /// Channel Up (Mobile)
        /// </summary>
        public const int ChannelUp = 64;
        /// <summary>
        /// Contacts
        /// </summary>
        public const int Contacts = 132;
        /// <summary>
        /// Dynamic ID
        /// </summary>
        public const int DynamicID = 218;
        /// <summary>
        /// Dynamic Priority
        /// </summary>
        public const int DynamicPriority = 60;
        /// <summary>
        /// Emergency
        /// </summary>
        public const int Emergency = 31;
        /// <summary>
        /// Instant Four Way
        /// </summary>
        public const int INFO = 192;
        /// <summary>
        /// IP
        /// </summary>
        public const int IP = 105;
        /// <summary>
        /// Keypad/Controls Lock
        /// </summary>
        public const int KeypadControlsLock = 61;
        /// <summary>
        /// Light Flip
        /// </summary>
        public const int LightFlip = 24;
        /// <summary>
        /// Location
        /// </summary>
        public const int Location = 106;
        /// <summary>
        /// LTE
        /// </summary>
        public const int LTE = 233;
        /// <summary>
        /// Man Down Clear
        /// </summary>
        public const int ManDownClear = 217;
        /// <summary>
        /// Message
        /// </summary>
        public const int Message = 44;
        /// <summary>
        /// Monitor
        /// </summary>
        public const int Monitor = 25;
        /// <summary>
        /// MPL
        /// </summary>
        public const int MPL = 63;
        /// <summary>
        /// MS 01
        /// </summary>
        public const int MS01 = 115;
        /// <summary>
        /// MS 02
        /// </summary>
        public const int MS02 = 116;
        /// <summary>
        /// MS 03
        /// </summary>
        public const int MS03 = 117;
        /// <summary>
        /// MS 04
        /// </summary>
        public const int MS04 = 118;
        /// <summary>
        /// MS 05
        /// </summary>
        public const int MS05 = 169;
        /// <summary>
        /// MS 06
        /// </summary>
        public const int MS06 = 170;
        /// <summary>
        /// MS 07
        /// </summary>
        public const int MS07 = 171;
        /// <summary>
        /// MS 08
        /// </summary>
        public const int MS08 = 172;
        /// <summary>
        /// MS 09
        /// </summary>
        public const int MS09 = 173;
        /// <summary>
        /// MS 10
        /// </summary>
        public const int MS10 = 174;
        /// <summary>
        /// MS 11
        /// </summary>
        public const int MS11 = 175;
        /// <summary>
        /// MS 12
        /// </summary>
        public const int MS12 = 176;
        /// <summary>
        /// MS 13
        /// </summary>
        public const int MS13 = 177;
        /// <summary>
        /// Multi-Function Button Toggle
        /// </summary>
        public const int MultiFunctionButtonToggle = 229;
        /// <summary>
        /// Nuisance Delete
        /// </summary>
        public const int NuisanceDelete = 58;
        /// <summary>
        /// One Touch 1
        /// </summary>
        public const int OneTouch1 = 98;
        /// <summary>
        /// One Touch 2
        /// </summary>
        public const int OneTouch2 = 99;
        /// <summary>
        /// One Touch 3
        /// </summary>
        public const int OneTouch3 = 100;
        /// <summary>
        /// One Touch 4
        /// </summary>
        public const int OneTouch4 = 101;
        /// <summary>
        /// One Touch 5
        /// </summary>
        public const int OneTouch5 = 276;
        /// <summary>
        /// One Touch 6
        /// </summary>
        public const int OneTouch6 = 277;
        /// <summary>
        /// One Touch 7
        /// </summary>
        public const int OneTouch7 = 278;
        /// <summary>
        /// One Touch 8
        /// </summary>
        public const int OneTouch8 = 279;
        /// <summary>
        /// One Touch 9
        /// </summary>
        public const int OneTouch9 = 280;
        /// <summary>
        /// One Touch 10
        /// </summary>
        public const int OneTouch10 = 281;
        /// <summary>
        /// One Touch 11
        /// </summary>
        public const int OneTouch11 = 282;
        /// <summary>
        /// One Touch 12
        /// </summary>
        public const int OneTouch12 = 283;
        /// <summary>
        /// One Touch 13
        /// </summary>
        public const int OneTouch13 = 284;
        /// <summary>
        /// One Touch 14
        /// </summary>
        public const int OneTouch14 = 285;
        /// <summary>
        /// One Touch 15
        /// </summary>
        public const int OneTouch15 = 286;
        /// <summary>
        /// One Touch 16
        /// </summary>
        public const int OneTouch16 = 287;
        /// <summary>
        /// Phone
        /// </summary>
        public const int Phone = 32;
        /// <summary>
        /// PL Disable
        /// </summary>
        public const int PLDisable = 39;
        /// <summary>
        /// Rab1
        /// </summary>
        public const int Rab1 = 109;
        /// <summary>
        /// Rab 2
        /// </summary>
        public const int Rab2 = 110;
        /// <summary>
        /// Radio Profiles
        /// </summary>
        public const int RadioProfiles = 193;
        /// <summary>
        /// Recent Calls
        /// </summary>
        public const int RecentCalls = 133;
        /// <summary>
        /// Rekey Request
        /// </summary>
        public const int RekeyRequest = 85;
        /// <summary>
        /// Reprogram Request
        /// </summary>
        public const int ReprogramRequest = 62;
        /// <summary>
        /// RTT
        /// </summary>
        public const int RTT = 153;
        /// <summary>
        /// Remote Emergency
        /// </summary>
        public const int RemoteEmergency = 292;
        /// <summary>
        /// Scan
        /// </summary>
        public const int Scan = 33;
        /// <summary>
        /// Secure Tx Select
        /// </summary>
        public const int SecureTxSelect = 81;
        /// <summary>
        /// Select Call
        /// </summary>
        public const int SelectCall = 36;
        /// <summary>
        /// Speaker/Tone Control
        /// </summary>
        public const int SPKR = 158;
        /// <summary>
        /// Status
        /// </summary>
        public const int Status = 43;
        /// <summary>
        /// Talk Around/Direct
        /// </summary>
        public const int TalkAroundDirect = 26;
        /// <summary>
        /// Talk group
        /// </summary>
        public const int Talkgroup = 113;
        /// <summary>
        /// Third Party
        /// </summary>
        public const int ThirdParty = 228;
        /// <summary>
        /// TMS
        /// </summary>
        public const int TMS = 161;
        /// <summary>
        /// TMS Query
        /// </summary>
        public const int TMSQuery = 221;
        /// <summary>
        /// TMS Quick Text
        /// </summary>
        public const int TMSQuickText = 160;
        /// <summary>
        /// Tx Inhibit
        /// </summary>
        public const int TxInhibit = 27;
        /// <summary>
        /// Unprogrammed
        /// </summary>
        public const int Unprogrammed = 35;
        /// <summary>
        /// User
        /// </summary>
        public const int User = 162;
        /// <summary>
        /// Voice Mute
        /// </summary>
        public const int VoiceMute = 156;
        /// <summary>
        /// Volume Down
        /// </summary>
        public const int VolumeDown = 88;
        /// <summary>
        /// Volume Set Tone
        /// </summary>
        public const int VolumeSetTone = 41;
        /// <summary>
        /// Volume Up
        /// </summary>
        public const int VolumeUp = 87;
        /// <summary>
        /// WiFi On/Off
        /// </summary>
        public const int WiFiOnOff = 242;
        /// <summary>
        /// Zone/Bank Down (Mobile)
        /// </summary>
        public const int ZoneBankDown = 214;
        /// <summary>
        /// Zone/Bank Up (Mobile)
        /// </summary>
        public const int ZoneBankUp = 149;
        /// <summary>
        /// Zone Down (Mobile)
        /// </summary>
        public const int ZoneDown = 67;
        /// <summary>
        /// Zone Up (Mobile)
        /// </summary>
        public const int ZoneUp = 66;
        /// <summary>
        /// DTMF Tone 0
        /// </summary>
        public const int DTMFTone0 = 243;
        /// <summary>
        /// DTMF Tone 1
        /// </summary>
        public const int DTMFTone1 = 244;
        /// <summary>
        /// DTMF Tone 2
        /// </summary>
        public const int DTMFTone2 = 245;
        /// <summary>
        /// DTMF Tone 3
        /// </summary>
        public const int DTMFTone3 = 246;
        /// <summary>
        /// DTMF Tone 4
        /// </summary>
        public const int DTMFTone4 = 247;
        /// <summary>
        /// DTMF Tone 5
        /// </summary>
        public const int DTMFTone5 = 248;
        /// <summary>
        /// DTMF Tone 6
        /// </summary>
        public const int DTMFTone6 = 249;
        /// <summary>
        /// DTMF Tone 7
        /// </summary>
        public const int DTMFTone7 = 250;
        /// <summary>
        /// DTMF Tone 8
        /// </summary>
        public const int DTMFTone8 = 251;
        /// <summary>
        /// DTMF Tone 9
        /// </summary>
        public const int DTMFTone9 = 252;
        /// <summary>
        /// DTMF Tone *(Star)
        /// </summary>
        public const int DTMFTone = 253;
        /// <summary>
        /// DTMF Tone # (Pound)
        /// </summary>
        public const int DTMFTone_ = 254;
        /// <summary>
        /// Beacon
        /// </summary>
        public const int Beacon = 257;
        /// <summary>
        /// Sensor
        /// </summary>
        public const int Sensor = 264;
        /// <summary>
        /// Audio Playback
        /// </summary>
        public const int AudioPlayback = 265;
        /// <summary>
        /// Auto Fallback Enable
        /// </summary>
        public const int AutoFallbackEnable = 290;
        /// <summary>
        /// Manual Fallback
        /// </summary>
        public const int ManualFallback = 291;

    }
}
