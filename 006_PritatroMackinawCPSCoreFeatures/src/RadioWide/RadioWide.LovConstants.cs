using CommonResources;
using System.Xml.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// The stored codes are not contiguous (0, 1, 3, 8, 9, 10, 14, 15), so a display type cannot be
    /// worked out from its position in a list. Map each choice to its constant. NoDisplay is 0.
    /// </summary>
    public static class RadWideLabtoolDisplayType_A7887_Lov
    {
        /// <summary>
        /// No Display
        /// </summary>
        public const int NoDisplay = 0;
        /// <summary>
        /// 5 Lines 14 Chars
        /// </summary>
        public const int P_5Lines14Chars = 1;
        /// <summary>
        /// 1 Line 8 Chars
        /// </summary>
        public const int P_1Line8Chars = 3;
        /// <summary>
        /// 3 Lines 14 Chars
        /// </summary>
        public const int P_3Lines14Chars = 8;
        /// <summary>
        /// 4 Lines 14 Chars
        /// </summary>
        public const int P_4Lines14Chars = 9;
        /// <summary>
        /// 2 Lines 8 Chars
        /// </summary>
        public const int P_2Lines8Chars = 10;
        /// <summary>
        /// 7 Lines 14 Chars
        /// </summary>
        public const int P_7Lines14Chars = 14;
        /// <summary>
        /// 8 Lines 14 Chars
        /// </summary>
        public const int P_8Lines14Chars = 15;

    }

    /// <summary>
    /// Keypad types run without gaps from 0 to 5, and the constants are declared in numeric order.
    /// </summary>
    public static class RadWideLabtoolKeypadType_A8372_Lov
    {
        /// <summary>
        /// Limited Keypad
        /// </summary>
        public const int LimitedKeypad = 0;
        /// <summary>
        /// Menu Keys
        /// </summary>
        public const int MenuKeys = 1;
        /// <summary>
        /// Menu/Num Keys
        /// </summary>
        public const int MenuNumKeys = 2;
        /// <summary>
        /// Menu/All Keys
        /// </summary>
        public const int MenuAllKeys = 3;
        /// <summary>
        /// Mobile Keys Only
        /// </summary>
        public const int MobileKeysOnly = 4;
        /// <summary>
        /// No Keypad
        /// </summary>
        public const int NoKeypad = 5;

    }

    /// <summary>
    /// Code 5 is not assigned. The table jumps from UTM = 4 to MRSO_Kertau = 6, so a stored 5
    /// matches no entry here.
    /// </summary>
    public static class RadWideLocationDisplayFormat_A41561_Lov
    {
        /// <summary>
        /// DDM
        /// </summary>
        public const int DDM = 0;
        /// <summary>
        /// MGRS
        /// </summary>
        public const int MGRS = 1;
        /// <summary>
        /// DD
        /// </summary>
        public const int DD = 2;
        /// <summary>
        /// DMS
        /// </summary>
        public const int DMS = 3;
        /// <summary>
        /// UTM
        /// </summary>
        public const int UTM = 4;
        /// <summary>
        /// MRSO Kertau
        /// </summary>
        public const int MRSO_Kertau = 6;
        /// <summary>
        /// MRSO GDM2000
        /// </summary>
        public const int MRSO_GDM2000 = 7;
        /// <summary>
        /// BRSO Timbalai Sabah
        /// </summary>
        public const int BRSO_Timbalai_Sabah = 8;
        /// <summary>
        /// BRSO Timbalai Sarawak
        /// </summary>
        public const int BRSO_Timbalai_Sarawak = 9;
        /// <summary>
        /// BRSO GDM2000
        /// </summary>
        public const int BRSO_GDM2000 = 10;

    }

    /// <summary>
    /// This is a two-value choice. Kilometers is 0, so a zeroed setting reads as kilometers.
    /// </summary>
    public static class RadWideLocationDistanceUnit_A13080_Lov
    {
        /// <summary>
        /// Kilometers
        /// </summary>
        public const int Kilometers = 0;
        /// <summary>
        /// Miles
        /// </summary>
        public const int Miles = 1;

    }

    /// <summary>
    /// This is a two-value choice. PowerSave is 0, so a zeroed setting reads as power save.
    /// </summary>
    public static class RadWideLocationGpsMode_A22627_Lov
    {
        /// <summary>
        /// PowerSave
        /// </summary>
        public const int PowerSave = 0;
        /// <summary>
        /// Continuous
        /// </summary>
        public const int Continuous = 1;

    }

    /// <summary>
    /// The code is a selector, not a count: 0 means two levels and 1 means four.
    /// </summary>
    public static class RadWideNumberOfTxPowerLevels_Lov
    {
        /// <summary>
        /// 2 Power Levels
        /// </summary>
        public const int P_2PowerLevels = 0;
        /// <summary>
        /// 4 Power Levels
        /// </summary>
        public const int P_4PowerLevels = 1;

    }

    /// <summary>
    /// This is a two-value choice. Tone 1 is stored as 0 and tone 2 as 1, one less than the number
    /// in each name.
    /// </summary>
    public static class RadWideOutOfRangeToneSelection_A42450_Lov
    {
        /// <summary>
        /// OOR Tone 1
        /// </summary>
        public const int OORTone1 = 0;
        /// <summary>
        /// OOR Tone 2
        /// </summary>
        public const int OORTone2 = 1;

    }

    /// <summary>
    /// LMR is 0. The two smart messaging modes follow as 1 and 2.
    /// </summary>
    public static class RadWideSmartMessagingMode_Lov
    {
        /// <summary>
        /// LMR
        /// </summary>
        public const int LMR = 0;
        /// <summary>
        /// Smart Messaging
        /// </summary>
        public const int SmartMessaging = 1;
        /// <summary>
        /// Smart Messaging 2.0
        /// </summary>
        public const int SmartMessaging20 = 2;

    }

    /// <summary>
    /// Routing codes run 0 to 2, in declaration order.
    /// </summary>
    public static class RadWideTPSAudibleEmergencyBeaconRouting_A41972_Lov
    {
        /// <summary>
        /// External Speaker
        /// </summary>
        public const int ExternalSpeaker = 0;
        /// <summary>
        /// Internal Speaker Only
        /// </summary>
        public const int InternalSpeakerOnly = 1;
        /// <summary>
        /// All Speakers
        /// </summary>
        public const int AllSpeakers = 2;

    }

    /// <summary>
    /// LeadingEdge is 2 and TrailingEdge is 1, so the numeric order is the reverse of the declared
    /// order. Both is 3, which equals LeadingEdge | TrailingEdge (2 | 1 = 3), and None is 0.
    /// </summary>
    public static class RadWideTPSEmergencyPTTTransmission_A41544_Lov
    {
        /// <summary>
        /// None
        /// </summary>
        public const int None = 0;
        /// <summary>
        /// Leading Edge
        /// </summary>
        public const int LeadingEdge = 2;
        /// <summary>
        /// Trailing Edge
        /// </summary>
        public const int TrailingEdge = 1;
        /// <summary>
        /// Both
        /// </summary>
        public const int Both = 3;

    }

    /// <summary>
    /// This uses the same codes as the other PTT transmission tables. Both is 3, which is 2 | 1.
    /// </summary>
    public static class RadWideTPSFiregroundEmergencyPTTTransmission_A33203_Lov
    {
        /// <summary>
        /// None
        /// </summary>
        public const int None = 0;
        /// <summary>
        /// Leading Edge
        /// </summary>
        public const int LeadingEdge = 2;
        /// <summary>
        /// Trailing Edge
        /// </summary>
        public const int TrailingEdge = 1;
        /// <summary>
        /// Both
        /// </summary>
        public const int Both = 3;

    }

    /// <summary>
    /// This is a two-value choice. Disabled is 0.
    /// </summary>
    public static class RadWideTPSFiregroundEvacuationAcknowledgement_A33216_Lov
    {
        /// <summary>
        /// Disabled
        /// </summary>
        public const int Disabled = 0;
        /// <summary>
        /// Manual
        /// </summary>
        public const int Manual = 1;

    }

    /// <summary>
    /// The codes match the emergency PTT transmission tables. TrailingEdge is 1, LeadingEdge is 2,
    /// and Both is 3.
    /// </summary>
    public static class RadWideTPSPTTTransmission_A41545_Lov
    {
        /// <summary>
        /// None
        /// </summary>
        public const int None = 0;
        /// <summary>
        /// Leading Edge
        /// </summary>
        public const int LeadingEdge = 2;
        /// <summary>
        /// Trailing Edge
        /// </summary>
        public const int TrailingEdge = 1;
        /// <summary>
        /// Both
        /// </summary>
        public const int Both = 3;

    }

    /// <summary>
    /// Tone 1 is stored as 0 and tone 2 as 1.
    /// </summary>
    public static class RadWideTalkProhibitToneSelection_A42416_Lov
    {
        /// <summary>
        /// TP Tone 1
        /// </summary>
        public const int TPTone1 = 0;
        /// <summary>
        /// TP Tone 2
        /// </summary>
        public const int TPTone2 = 1;

    }

    /// <summary>
    /// None is 0. The two override choices follow as 1 and 2.
    /// </summary>
    public static class RadWideTransmitPowerLevelsBandSplitOverride_A41064_Lov
    {
        /// <summary>
        /// None
        /// </summary>
        public const int None = 0;
        /// <summary>
        /// UHF R1
        /// </summary>
        public const int UHFR1 = 1;
        /// <summary>
        /// UHF R2
        /// </summary>
        public const int UHFR2 = 2;

    }

    /// <summary>
    /// Global is 0. The narrower per-mode setting is 1.
    /// </summary>
    public static class RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Lov
    {
        /// <summary>
        /// Global
        /// </summary>
        public const int Global = 0;
        /// <summary>
        /// CNV TRK SPC Specific for MIN-LOW only
        /// </summary>
        public const int CnvTrkSpecificforMinLowOnly = 1;

    }

    /// <summary>
    /// Old is 0, New is 1, and Both is 2. Both is its own code and is not an OR of the other two.
    /// </summary>
    public static class RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Lov
    {
        /// <summary>
        /// Old
        /// </summary>
        public const int Old = 0;
        /// <summary>
        /// New
        /// </summary>
        public const int New = 1;
        /// <summary>
        /// Both
        /// </summary>
        public const int Both = 2;

    }

    /// <summary>
    /// Login modes run 0 to 2. LastMode is 0.
    /// </summary>
    public static class RadWideUserInformationandCachedCredentialsUserLoginMode_41307_Lov
    {
        /// <summary>
        /// Last Mode
        /// </summary>
        public const int LastMode = 0;
        /// <summary>
        /// Legacy
        /// </summary>
        public const int Legacy = 1;
        /// <summary>
        /// User Authentication
        /// </summary>
        public const int UserAuthentication = 2;

    }

    /// <summary>
    /// This is a two-value choice. User ID and password is 0.
    /// </summary>
    public static class RadWideUserInformationandPasswordsUserLoginAuthenticationType_A44926_Lov
    {
        /// <summary>
        /// User ID/Password
        /// </summary>
        public const int UserIdPassword = 0;
        /// <summary>
        /// Device Certificate
        /// </summary>
        public const int DeviceCertificate = 1;

    }

    /// <summary>
    /// Geofence modes run 0 to 2, in declaration order.
    /// </summary>
    public static class RadioErgoConfigACMissionCriticalGeofenceMode_42918_Lov
    {
        /// <summary>
        /// Automatic
        /// </summary>
        public const int Automatic = 0;
        /// <summary>
        /// Manual
        /// </summary>
        public const int Manual = 1;
        /// <summary>
        /// User Defined
        /// </summary>
        public const int UserDefined = 2;

    }

    /// <summary>
    /// The codes are drawn from the shared feature code space. Blank is 38 and TxInhibit is 27, the
    /// same numbers those names have in the button feature tables.
    /// </summary>
    public static class SwitchConventionalSwitchesPosition1_A12643_Lov
    {
        /// <summary>
        /// Blank
        /// </summary>
        public const int Blank = 38;
        /// <summary>
        /// Ignition-Only Power-Up
        /// </summary>
        public const int IgnitionOnlyPowerUp = 129;
        /// <summary>
        /// PTT/Tx Inhibit
        /// </summary>
        public const int PTTTxInhibit = 71;
        /// <summary>
        /// Required
        /// </summary>
        public const int Required = 104;
        /// <summary>
        /// Soft Power Off
        /// </summary>
        public const int SoftPowerOff = 45;
        /// <summary>
        /// Tx Inhibit
        /// </summary>
        public const int TxInhibit = 27;

    }

}
