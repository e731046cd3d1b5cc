using CommonResources;
using System.Xml.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic
{
    /// <summary>
    /// The declared order is not numeric. Orange is 151, the no-dot and one- and two-dot entries
    /// are 144 to 146, and three dots is 102. The values are identical to the trunking table below.
    /// </summary>
    public static class RadErgoCfgRSMConventionalBCO_A19639_Lov
    {
        /// <summary>
        /// Conventional Accy Orange
        /// </summary>
        public const int ConventionalAccyOrange = 151;
        /// <summary>
        /// Conventional Accyno dot
        /// </summary>
        public const int ConventionalAccynodot = 144;
        /// <summary>
        /// Conventional Accy 1 dot
        /// </summary>
        public const int ConventionalAccy1dot = 145;
        /// <summary>
        /// Conventional Accy 2 dot
        /// </summary>
        public const int ConventionalAccy2dot = 146;
        /// <summary>
        /// Conventional Accy 3 dot
        /// </summary>
        public const int ConventionalAccy3dot = 102;

    }

    /// <summary>
    /// The numbers match the conventional table: 151, 144, 145, 146 and 102. Only the names differ.
    /// </summary>
    public static class RadErgoCfgRSMTrunkingBCO_A19741_Lov
    {
        /// <summary>
        /// Trunking Accy Orange
        /// </summary>
        public const int TrunkingAccyOrange = 151;
        /// <summary>
        /// Trunking Accyno dot
        /// </summary>
        public const int TrunkingAccynodot = 144;
        /// <summary>
        /// Trunking Accy 1 dot
        /// </summary>
        public const int TrunkingAccy1dot = 145;
        /// <summary>
        /// Trunking Accy 2 dot
        /// </summary>
        public const int TrunkingAccy2dot = 146;
        /// <summary>
        /// Trunking Accy 3 dot
        /// </summary>
        public const int TrunkingAccy3dot = 102;

    }

    /// <summary>
    /// These are feature codes a speaker-microphone button can carry. The same name has the same
    /// number in the trunking, fob and programmable button tables. Blank (38) and Unprogrammed (35)
    /// are separate codes. The star and pound tones are named DTMFTone (253) and DTMFTone_ (254).
    /// </summary>
    public static class RadErgoCfgRSMlConventionalFeature_A19640_Lov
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
        /// Priority Channel PTT
        /// </summary>
        public const int PriorityChannelPTT = 238;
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
        /// Virtual Partner
        /// </summary>
        public const int VirtualPartner = 268;
        /// <summary>
        /// ViQi Voice Control
        /// </summary>
        public const int ViQiVoiceControl = 269;
        /// <summary>
        /// Auto Fallback Enable
        /// </summary>
        public const int AutoFallbackEnable = 290;
        /// <summary>
        /// Manual Fallback
        /// </summary>
        public const int ManualFallback = 291;
        /// <summary>
        /// Tactical Services
        /// </summary>
        public const int TacticalServices = 289;
        /// <summary>
        /// Voice Amplifier
        /// </summary>
        public const int VoiceAmplifier = 306;

    }

    /// <summary>
    /// This shares numbers with the conventional table. PrivateCall reuses 36, the code SelectCall
    /// has there. This table adds Site Display/Search (56), Site Lock/Unlock (40) and Emergency
    /// Supervisor Clear (266). It leaves out Monitor, Dynamic ID, Dynamic Priority, PL Disable,
    /// Talk Around, Talkgroup, Priority Channel PTT and Tactical Services.
    /// </summary>
    public static class RadErgoCfgRSMlTrunkingFeature_A19742_Lov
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
        /// Private Call
        /// </summary>
        public const int PrivateCall = 36;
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
        /// Site Display/Site Search
        /// </summary>
        public const int SiteDisplSrch = 56;
        /// <summary>
        /// Site Lock/Unlock
        /// </summary>
        public const int SiteLockUnlock = 40;
        /// <summary>
        /// Speaker/Tone Control
        /// </summary>
        public const int SPKR = 158;
        /// <summary>
        /// Status
        /// </summary>
        public const int Status = 43;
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
        /// Zone/Bank Down (Mobile
        /// </summary>
        public const int ZoneBankDown = 214;
        /// <summary>
        /// Zone/Bank Up (Mobile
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
        /// Emergency Supervisor Clear
        /// </summary>
        public const int EmergencySupervisorClear = 266;
        /// <summary>
        /// Virtual Partner
        /// </summary>
        public const int VirtualPartner = 268;
        /// <summary>
        /// ViQi Voice Control
        /// </summary>
        public const int ViQiVoiceControl = 269;
        /// <summary>
        /// Auto Fallback Enable
        /// </summary>
        public const int AutoFallbackEnable = 290;
        /// <summary>
        /// Manual Fallback
        /// </summary>
        public const int ManualFallback = 291;
        /// <summary>
        /// Voice Amplifier
        /// </summary>
        public const int VoiceAmplifier = 306;

    }
}
