using CommonResources;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    /// <summary>
    /// The conventional list types are 1008 to 1012, plus 1122 for the control head and 1148 for
    /// the fob. The declared order does not follow the numbers.
    /// </summary>
    public static class RadErgoCfgCnvBtnListType_A21164_Lov
    {
        /// <summary>
        /// Conventional Portable Button List Type 
        /// </summary>
        public const int ConventionalPortableButtonListType = 1011;
        /// <summary>
        /// Conventional RSM Button List Type 
        /// </summary>
        public const int ConventionalRSMButtonListType = 1012;
        /// <summary>
        /// Conventional Product Independent Button List Type 
        /// </summary>
        public const int ConventionalProductIndependentButtonListType = 1008;
        /// <summary>
        /// Conventional KM Button List Type 
        /// </summary>
        public const int ConventionalKMButtonListType = 1010;
        /// <summary>
        /// Conventional O3/ HH/ CH Button List Type 
        /// </summary>
        public const int ConventionalO3HHCHButtonListType = 1009;
        /// <summary>
        /// Conventional Product O9 Control Head  Pro­gram­mable Button List Type 
        /// </summary>
        public const int ConventionalProductO9ControlHeadProgrammableButtonListType = 1122;
        /// <summary>
        /// Conventional FOB Button List Type 
        /// </summary>
        public const int ConventionalFobButtonListType = 1148;

    }

    /// <summary>
    /// The list type codes are spread between 1001 and 1161, so they cannot be derived from
    /// declaration order.
    /// </summary>
    public static class RadErgoCfgSignalIndepBtnListType_A21172_Lov
    {
        /// <summary>
        /// Rotary Control List Type 
        /// </summary>
        public const int RotaryControlListType = 1091;
        /// <summary>
        /// Signal Independent Product Independent Pro­gram­mable Button List Type 
        /// </summary>
        public const int SignalIndependentProductIndependentProgrammableButtonListType = 1002;
        /// <summary>
        /// Signal Independent Product Independent Non-Pro­gram­mable Button List Type 
        /// </summary>
        public const int SignalIndependentProductIndependentNonProgrammableButtonListType = 1001;
        /// <summary>
        /// Signal Independent O5/M5/ MX/ Chief (CH) Button List Type 
        /// </summary>
        public const int SignalIndependentO5M5MXChiefCHButtonListType = 1003;
        /// <summary>
        /// Radio VIP In Button List Type 
        /// </summary>
        public const int RadioVIPInButtonListType = 1006;
        /// <summary>
        /// DEK-VIP In Button List Type 
        /// </summary>
        public const int DEKVIPInButtonListType = 1005;
        /// <summary>
        /// DEK-Button In Button List Type 
        /// </summary>
        public const int DEKButtonInButtonListType = 1004;
        /// <summary>
        /// Global Product O9 Pro­gram­mable Button List Type 
        /// </summary>
        public const int GlobalProductO9ProgrammableButtonListType = 1121;
        /// <summary>
        /// Global Product O9 Directional Light Pro­gram­mable Button List Type 
        /// </summary>
        public const int GlobalProductO9DirectionalLightProgrammableButtonListType = 1124;
        /// <summary>
        /// GCAI-VIP In Button List Type 
        /// </summary>
        public const int GCAIVIPInButtonListType = 1161;

    }

    /// <summary>
    /// These are control position codes, not feature codes. The same name can carry a different
    /// number in the feature table: VolumeUp is 80 here but 87 there, and Dim is 84 here but 70
    /// there. Always read a value with the table it belongs to.
    /// </summary>
    public static class RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov
    {
        /// <summary>
        /// On/Off
        /// </summary>
        public const int OnOff = 0;
        /// <summary>
        /// PTT
        /// </summary>
        public const int PTT = 1;
        /// <summary>
        /// Rotary Volume
        /// </summary>
        public const int RotaryVolume = 2;
        /// <summary>
        /// Emergency Footswitch
        /// </summary>
        public const int EmergencyFootswitch = 3;
        /// <summary>
        /// Mobile Rotary Channel
        /// </summary>
        public const int MobileRotaryChannel = 4;
        /// <summary>
        /// HUB
        /// </summary>
        public const int HUB = 6;
        /// <summary>
        /// Volume Up
        /// </summary>
        public const int VolumeUp = 80;
        /// <summary>
        /// Volume Down
        /// </summary>
        public const int VolumeDown = 81;
        /// <summary>
        /// Mode Up
        /// </summary>
        public const int ModeUp = 82;
        /// <summary>
        /// Mode Down
        /// </summary>
        public const int ModeDown = 83;
        /// <summary>
        /// Dim
        /// </summary>
        public const int Dim = 84;
        /// <summary>
        /// Select/OK
        /// </summary>
        public const int SelectOK = 85;
        /// <summary>
        /// Delete/Cancel
        /// </summary>
        public const int DeleteCancel = 86;
        /// <summary>
        /// Left Arrow
        /// </summary>
        public const int LeftArrow = 128;
        /// <summary>
        /// Home/Back
        /// </summary>
        public const int HomeBack = 129;
        /// <summary>
        /// Right Arrow
        /// </summary>
        public const int RightArrow = 130;
        /// <summary>
        /// Softkey 1/Left
        /// </summary>
        public const int Softkey1Left = 131;
        /// <summary>
        /// Softkey 3/Middle
        /// </summary>
        public const int Softkey3Middle = 132;
        /// <summary>
        /// Softkey 5/Right
        /// </summary>
        public const int Softkey5Right = 133;
        /// <summary>
        /// Up Arrow
        /// </summary>
        public const int UpArrow = 135;
        /// <summary>
        /// Down Arrow
        /// </summary>
        public const int DownArrow = 136;
        /// <summary>
        /// Softkey 2
        /// </summary>
        public const int Softkey2 = 137;
        /// <summary>
        /// Softkey 4
        /// </summary>
        public const int Softkey4 = 138;
        /// <summary>
        /// Concentric Switch
        /// </summary>
        public const int ConcentricSwitch = 65;
        /// <summary>
        /// Toggle Switch
        /// </summary>
        public const int ToggleSwitch = 67;
        /// <summary>
        /// Ignition Switch
        /// </summary>
        public const int IgnitionSwitch = 7;
        /// <summary>
        /// Siren/Air Horn
        /// </summary>
        public const int SirenAirHorn = 117;
        /// <summary>
        /// Siren/Manual
        /// </summary>
        public const int SirenManual = 112;
        /// <summary>
        /// Siren/Yelp
        /// </summary>
        public const int SirenYelp = 114;
        /// <summary>
        /// Siren/Hi-Lo
        /// </summary>
        public const int SirenHiLo = 115;
        /// <summary>
        /// Siren/Wail
        /// </summary>
        public const int SirenWail = 113;
        /// <summary>
        /// Siren/PA
        /// </summary>
        public const int SirenPA = 116;
        /// <summary>
        /// Backlight Up
        /// </summary>
        public const int BacklightUp = 87;
        /// <summary>
        /// Backlight Down
        /// </summary>
        public const int BacklightDown = 88;
        /// <summary>
        /// Day/Night Mode
        /// </summary>
        public const int DayNightMode = 89;
        /// <summary>
        /// Surveillance
        /// </summary>
        public const int Surveillance = 90;
        /// <summary>
        /// Continuous Rotary
        /// </summary>
        public const int ContinuousRotary = 11;
        /// <summary>
        /// Combined Volume and Channel Change
        /// </summary>
        public const int CombinedVolumeandChannelChange = 91;
        /// <summary>
        /// Portable Side Up Arrow Button
        /// </summary>
        public const int PortableSideUpArrowButton = 99;
        /// <summary>
        /// Portable Side Down Arrow Button
        /// </summary>
        public const int PortableSideDownArrowButton = 100;
        /// <summary>
        /// Smart Key (Fobs) Lock/Unlock Switch
        /// </summary>
        public const int SmartKeyFobsLockUnlockSwitch = 46;
        /// <summary>
        /// Back Button
        /// </summary>
        public const int BackButton = 141;

    }

    /// <summary>
    /// These are feature codes for the fixed controls. ConcentricPIgnitionMSwitch is 0. CP_NULL is
    /// 38, the number used for Blank in other tables, and Unprogrammed is 35. Each Direct siren
    /// code differs from its plain counterpart: Wail is 201 and DirectWail is 222.
    /// </summary>
    public static class RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov
    {
        /// <summary>
        /// On/Off
        /// </summary>
        public const int OnOff = 45;
        /// <summary>
        /// PTT
        /// </summary>
        public const int PTT = 22;
        /// <summary>
        /// Rotary Volume
        /// </summary>
        public const int RotaryVolume = 23;
        /// <summary>
        /// Emergency Footswitch
        /// </summary>
        public const int EmergencyFootswitch = 31;
        /// <summary>
        /// Mobile Rotary Channel
        /// </summary>
        public const int MobileRotaryChannel = 78;
        /// <summary>
        /// HUB
        /// </summary>
        public const int HUB = 1;
        /// <summary>
        /// Volume Up (Mobile)
        /// </summary>
        public const int VolumeUp = 87;
        /// <summary>
        /// Volume Down (Mobile)
        /// </summary>
        public const int VolumeDown = 88;
        /// <summary>
        /// Channel Up (Mobile)
        /// </summary>
        public const int ChannelUp = 64;
        /// <summary>
        /// Channel Down (Mobile)
        /// </summary>
        public const int ChannelDown = 65;
        /// <summary>
        /// Dim
        /// </summary>
        public const int Dim = 70;
        /// <summary>
        /// Select/OK
        /// </summary>
        public const int SelectOK = 73;
        /// <summary>
        /// Delete/Cancel
        /// </summary>
        public const int DeleteCancel = 80;
        /// <summary>
        /// Left Arrow
        /// </summary>
        public const int LeftArrow = 19;
        /// <summary>
        /// Home/Back
        /// </summary>
        public const int HomeBack = 20;
        /// <summary>
        /// Right Arrow
        /// </summary>
        public const int RightArrow = 21;
        /// <summary>
        /// Softkey 1/Left 
        /// </summary>
        public const int Softkey1Left = 16;
        /// <summary>
        /// Softkey 3/Middle
        /// </summary>
        public const int Softkey3Middle = 17;
        /// <summary>
        /// Softkey 5/Right
        /// </summary>
        public const int Softkey5Right = 18;
        /// <summary>
        /// Up Arrow
        /// </summary>
        public const int UpArrow = 143;
        /// <summary>
        /// Down Arrow
        /// </summary>
        public const int DownArrow = 144;
        /// <summary>
        /// Softkey 2
        /// </summary>
        public const int Softkey2 = 151;
        /// <summary>
        /// Softkey 4
        /// </summary>
        public const int Softkey4 = 152;
        /// <summary>
        /// Concentric P, Ignition, M Switch
        /// </summary>
        public const int ConcentricPIgnitionMSwitch = 0;
        /// <summary>
        /// Toggle Switch
        /// </summary>
        public const int ToggleSwitch = 3;
        /// <summary>
        /// Air Horn
        /// </summary>
        public const int AirHorn = 199;
        /// <summary>
        /// Manual
        /// </summary>
        public const int Manual = 200;
        /// <summary>
        /// Direct Manual
        /// </summary>
        public const int DirectManual = 225;
        /// <summary>
        /// Yelp 
        /// </summary>
        public const int Yelp = 202;
        /// <summary>
        /// Direct  Yelp
        /// </summary>
        public const int DirectYelp = 223;
        /// <summary>
        /// Hi-Lo
        /// </summary>
        public const int Hilo = 203;
        /// <summary>
        /// Direct Hi-Lo
        /// </summary>
        public const int DirectHilo = 224;
        /// <summary>
        /// Wail
        /// </summary>
        public const int Wail = 201;
        /// <summary>
        /// Direct Wail
        /// </summary>
        public const int DirectWail = 222;
        /// <summary>
        /// PA
        /// </summary>
        public const int PA = 204;
        /// <summary>
        /// Third Party
        /// </summary>
        public const int ThirdParty = 228;
        /// <summary>
        /// Brightness Up
        /// </summary>
        public const int BrightnessUp = 196;
        /// <summary>
        /// Brightness Down
        /// </summary>
        public const int BrightnessDown = 197;
        /// <summary>
        /// Day/Night
        /// </summary>
        public const int DayNight = 208;
        /// <summary>
        /// Surveillance
        /// </summary>
        public const int Surveillance = 198;
        /// <summary>
        /// Accessory Connector - NULL
        /// </summary>
        public const int CP_NULL = 38;
        /// <summary>
        /// Continous Rotary Feature Select
        /// </summary>
        public const int ContinousRotaryFeatureSelect = 215;
        /// <summary>
        /// Continuous Rotary
        /// </summary>
        public const int ContinuousRotary = 216;
        /// <summary>
        /// Feature - Zone Up
        /// </summary>
        public const int ZoneUp = 66;
        /// <summary>
        /// Feature - Zone Down
        /// </summary>
        public const int ZoneDown = 67;
        /// <summary>
        /// MultiFunction Button Assignment Indicator 
        /// </summary>
        public const int MultiFunctionButtonAssignmentIndicator = 230;
        /// <summary>
        /// Feature - Lock Smart Key FOB
        /// </summary>
        public const int LockSmartKeyFOB = 231;
        /// <summary>
        /// Dedicated - Back
        /// </summary>
        public const int DedicatedBack = 263;
        /// <summary>
        /// Unprogrammed
        /// </summary>
        public const int Unprogrammed = 35;

    }

    /// <summary>
    /// The keypad codes run 48 to 59. Each digit is 48 plus its value, so Seven is 48 + 7 = 55.
    /// Star is 58 and Pound is 59.
    /// </summary>
    public static class RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_Lov
    {
        /// <summary>
        /// Keypad Button - Zero
        /// </summary>
        public const int KeypadButtonZero = 48;
        /// <summary>
        /// Keypad Button - One
        /// </summary>
        public const int KeypadButtonOne = 49;
        /// <summary>
        /// Keypad Button - Two
        /// </summary>
        public const int KeypadButtonTwo = 50;
        /// <summary>
        /// Keypad Button - Three
        /// </summary>
        public const int KeypadButtonThree = 51;
        /// <summary>
        /// Keypad Button - Four
        /// </summary>
        public const int KeypadButtonFour = 52;
        /// <summary>
        /// Keypad Button - Five
        /// </summary>
        public const int KeypadButtonFive = 53;
        /// <summary>
        /// Keypad Button - Six
        /// </summary>
        public const int KeypadButtonSix = 54;
        /// <summary>
        /// Keypad Button - Seven
        /// </summary>
        public const int KeypadButtonSeven = 55;
        /// <summary>
        /// Keypad Button - Eight
        /// </summary>
        public const int KeypadButtonEight = 56;
        /// <summary>
        /// Keypad Button - Nine
        /// </summary>
        public const int KeypadButtonNine = 57;
        /// <summary>
        /// Keypad Button - Star
        /// </summary>
        public const int KeypadButtonStar = 58;
        /// <summary>
        /// Keypad Button - Pound
        /// </summary>
        public const int KeypadButtonPound = 59;

    }

    /// <summary>
    /// The feature codes match the speaker-microphone tables for shared names, such as Emergency 31
    /// and Scan 33. PA is 90 here but 204 in the non-programmable feature table.
    /// </summary>
    public static class RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758_Lov
    {
        /// <summary>
        /// Airhorn
        /// </summary>
        public const int Airhorn = 96;
        /// <summary>
        /// Blank
        /// </summary>
        public const int Blank = 38;
        /// <summary>
        /// Call Alert
        /// </summary>
        public const int CallAlert = 37;
        /// <summary>
        /// Call Response
        /// </summary>
        public const int CallResponse = 59;
        /// <summary>
        /// Chan Sub Select
        /// </summary>
        public const int ChanSubSelect = 29;
        /// <summary>
        /// Channel Announcement
        /// </summary>
        public const int ChannelAnnouncement = 150;
        /// <summary>
        /// Dim
        /// </summary>
        public const int Dim = 70;
        /// <summary>
        /// Direct Ext Radio
        /// </summary>
        public const int DirectExtRadio = 226;
        /// <summary>
        /// Direct Hi-Lo
        /// </summary>
        public const int DirectHiLo = 224;
        /// <summary>
        /// Direct Manual
        /// </summary>
        public const int DirectManual = 225;
        /// <summary>
        /// Direct Wail
        /// </summary>
        public const int DirectWail = 222;
        /// <summary>
        /// Direct Yelp
        /// </summary>
        public const int DirectYelp = 223;
        /// <summary>
        /// Dynamic Priority
        /// </summary>
        public const int DynamicPriority = 60;
        /// <summary>
        /// Emergency
        /// </summary>
        public const int Emergency = 31;
        /// <summary>
        /// Gunlock 1
        /// </summary>
        public const int Gunlock1 = 135;
        /// <summary>
        /// Gunlock 2
        /// </summary>
        public const int Gunlock2 = 136;
        /// <summary>
        /// Gunlock 3
        /// </summary>
        public const int Gunlock3 = 137;
        /// <summary>
        /// Gunlock All
        /// </summary>
        public const int GunlockAll = 134;
        /// <summary>
        /// IP
        /// </summary>
        public const int IP = 105;
        /// <summary>
        /// Keypad Digit
        /// </summary>
        public const int KeypadDigit = 34;
        /// <summary>
        /// Keypad Lock
        /// </summary>
        public const int KeypadLock = 61;
        /// <summary>
        /// Light
        /// </summary>
        public const int Light = 24;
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
        /// PA
        /// </summary>
        public const int PA = 90;
        /// <summary>
        /// Phone
        /// </summary>
        public const int Phone = 32;
        /// <summary>
        /// Rab1
        /// </summary>
        public const int Rab1 = 109;
        /// <summary>
        /// Rab2
        /// </summary>
        public const int Rab2 = 110;
        /// <summary>
        /// Rekey Request
        /// </summary>
        public const int RekeyRequest = 85;
        /// <summary>
        /// Relay Pattern
        /// </summary>
        public const int RelayPattern = 207;
        /// <summary>
        /// Reprogram Request
        /// </summary>
        public const int ReprogramRequest = 62;
        /// <summary>
        /// RTT
        /// </summary>
        public const int RTT = 153;
        /// <summary>
        /// Scan
        /// </summary>
        public const int Scan = 33;
        /// <summary>
        /// Secure Clear Mode
        /// </summary>
        public const int SecureClearMode = 81;
        /// <summary>
        /// Select Call
        /// </summary>
        public const int SelectCall = 36;
        /// <summary>
        /// SPKR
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
        /// Unprogrammed
        /// </summary>
        public const int Unprogrammed = 35;
        /// <summary>
        /// User
        /// </summary>
        public const int User = 162;
        /// <summary>
        /// Voice Mute/Speaker Toggle
        /// </summary>
        public const int VoiceMute = 156;
        /// <summary>
        /// Volume Set Tone
        /// </summary>
        public const int VolumeSetTone = 41;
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
        /// Zone Sys Select
        /// </summary>
        public const int ZoneSysSelect = 30;

    }

    /// <summary>
    /// Each trunking list type is the conventional one plus 8 for 1008 to 1012, for example product
    /// independent 1008 becomes 1016. The control head type is 1123 against 1122, and the fob type
    /// is 1149 against 1148.
    /// </summary>
    public static class RadErgoCfgTrkBtnListType_A21167_Lov
    {
        /// <summary>
        /// Trunking Portable Button List Type 
        /// </summary>
        public const int TrunkingPortableButtonListType = 1019;
        /// <summary>
        /// Trunking RSM Button List Type 
        /// </summary>
        public const int TrunkingRSMButtonListType = 1020;
        /// <summary>
        /// Trunking Product Independent Button List Type 
        /// </summary>
        public const int TrunkingProductIndependentButtonListType = 1016;
        /// <summary>
        /// Trunking KM Button List Type 
        /// </summary>
        public const int TrunkingKMButtonListType = 1018;
        /// <summary>
        /// Trunking O3/ HH/ CH Button List Type 
        /// </summary>
        public const int TrunkingO3HHCHButtonListType = 1017;
        /// <summary>
        /// Trunking Product O9 Control Head Pro­gram­mable Button List Type 
        /// </summary>
        public const int TrunkingProductO9ControlHeadProgrammableButtonListType = 1123;
        /// <summary>
        /// Trunking FOB Button List Type 
        /// </summary>
        public const int TrunkingFobButtonListType = 1149;

    }
}
