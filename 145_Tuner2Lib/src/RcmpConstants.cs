/*
 * Gathers RCMP values into one class of static fields and nested enums: two-byte opcodes with
 * matching display strings and hex-text forms, integer result codes, and enums for the operation,
 * source, level and mode fields. Values are tied together only by shared name stems such as
 * RCMP_X_OPCODE, RCMP_X_DESCRIPTION and RCMP_X, and nothing here maps one to another at runtime.
 * Softpot uses RCMP_SOFTPOT_TYPE_T to choose a display name and to pick its pairing rule.
 */
#region Using Directives

using System;

#endregion

namespace Tuner2Lib
{
    #region RCMP Tuner Commands
    /// <summary>
    /// Holds no instance fields, so every value is reached by name, such as
    /// RcmpConstants.RCMP_RESULT_SUCCESS or RcmpConstants.RCMP_SOFTPOT_TYPE_T.
    /// </summary>
    public class RcmpConstants
    {
        /// <summary>
        /// Members take the implicit values 0 to 8 in declaration order. The
        /// RCMP_SOFTPOT_OPERATION_* strings further down list the same nine operations in the same
        /// order, so inserting or moving a member here shifts every later value and breaks that
        /// pairing.
        /// </summary>
        public enum RCMP_SOFTPOT_OPERATION_T
        {
            RCMP_SOFTPOT_READ,
            RCMP_SOFTPOT_WRITE,
            RCMP_SOFTPOT_UPDATE,
            RCMP_SOFTPOT_READ_ALL,
            RCMP_SOFTPOT_WRITE_ALL,
            RCMP_SOFTPOT_AUTOTUNE,
            RCMP_SOFTPOT_READ_MIN,
            RCMP_SOFTPOT_READ_MAX,
            /// <summary>
            /// As the last member its value is 8, the number of real operations before it, so it
            /// marks the upper bound of the valid range.
            /// </summary>
            RCMP_END_OF_SOFTPOT_OPERATIONS
        }

        #region RCMP Constants
        /// <summary>
        /// Use to check message error for subscriber softpot
        /// </summary>
        public static int RCMP_UNSUPPORTED_MESSAGE = 0x8FFF;
        #endregion  RCMP Constants

        #region RCMP opcodes
        /// <summary>
        /// Rcmp softpot opcode
        /// </summary>
        public static byte[] RCMP_SOFTPOT_OPCODE = new byte[] { 0x00, 0x01 };
        /// <summary>
        /// Each opcode is two bytes; read big-endian, {0x00, 0x0A} is 0x000A and {0x01, 0x00} is
        /// 0x0100. These arrays are public static and not readonly, so any caller can reassign the
        /// field or overwrite its bytes, and every later user sees the change. Callers must copy an
        /// array before altering it.
        /// </summary>
        public static byte[] RCMP_TRANSMIT_CONFIG_OPCODE = new byte[] { 0x00, 0x02 };
        public static byte[] RCMP_RECEIVE_CONFIG_OPCODE = new byte[] { 0x00, 0x03 };
        public static byte[] RCMP_TRANSMIT_OPCODE = new byte[] { 0x00, 0x04 };
        public static byte[] RCMP_RECEIVE_OPCODE = new byte[] { 0x00, 0x05 };
        public static byte[] RCMP_TX_POWER_LEVEL_INDEX_OPCODE = new byte[] { 0x00, 0x06 };
        public static byte[] RCMP_PREEMPHASIS_DEEMPHASIS_OPCODE = new byte[] { 0x00, 0x07 };
        public static byte[] RCMP_SQUELCH_CONTROL_OPCODE = new byte[] { 0x00, 0x08 };
        public static byte[] RCMP_VOLUME_CONTROL_OPCODE = new byte[] { 0x00, 0x09 };
        public static byte[] RCMP_RX_FREQUENCY_OPCODE = new byte[] { 0x00, 0x0A };
        public static byte[] RCMP_TX_FREQUENCY_OPCODE = new byte[] { 0x00, 0x0B };
        public static byte[] RCMP_ENTER_TEST_MODE_OPCODE = new byte[] { 0x00, 0x0C };
        public static byte[] RCMP_RADIO_RESET_OPCODE = new byte[] { 0x00, 0x0D };
        public static byte[] RCMP_RADIO_STATUS_OPCODE = new byte[] { 0x00, 0x0E };
        public static byte[] RCMP_VERSION_INFORMATION_OPCODE = new byte[] { 0x00, 0x0F };
        public static byte[] RCMP_MODEL_NUMBER_OPCODE = new byte[] { 0x00, 0x10 };
        public static byte[] RCMP_SERIAL_NUMBER_OPCODE = new byte[] { 0x00, 0x11 };
        public static byte[] RCMP_READ_UUID_OPCODE = new byte[] { 0x00, 0x12 };
        public static byte[] RCMP_ENCRYPTION_ALGID_OPCODE = new byte[] { 0x00, 0x13 };
        public static byte[] RCMP_DATA_XFER_TO_ENCRYPTION_MODULE_OPCODE = new byte[] { 0x00, 0x14 };
        public static byte[] RCMP_ENCRYPTION_MODULE_BOOT_MODE_OPCODE = new byte[] { 0x00, 0x15 };
        public static byte[] RCMP_RX_BER_CONTROL_OPCODE = new byte[] { 0x00, 0x16 };
        public static byte[] RCMP_RX_BER_SYNC_REPORT_OPCODE = new byte[] { 0x00, 0x17 };
        /// <summary>
        /// Opcodes 0x0001 to 0x0017 run without gaps, while this one jumps to 0x0100.
        /// </summary>
        public static byte[] RCMP_READ_ISH_ITEM_OPCODE = new byte[] { 0x01, 0x00 };
        #endregion RCMP opcodes

        #region RCMP opcode descriptions
        /// <summary>
        /// Each description pairs with an opcode only through its name stem, so adding or renaming
        /// an opcode means editing the opcode, description and hex-text regions by hand.
        /// </summary>
        public static string RCMP_SOFTPOT_DESCRIPTION = "Softpot";
        public static string RCMP_TRANSMIT_CONFIG_DESCRIPTION = "Transmit Configuration";
        public static string RCMP_RECEIVE_CONFIG_DESCRIPTION = "Receive Configuration";
        public static string RCMP_TRANSMIT_DESCRIPTION = "Transmit";
        public static string RCMP_RECEIVE_DESCRIPTION = "Receive";
        public static string RCMP_TX_POWER_LEVEL_INDEX_DESCRIPTION = "Tx Power Level Index";
        public static string RCMP_PREEMPHASIS_DEEMPHASIS_DESCRIPTION = "Preemphasis Deemphasis";
        public static string RCMP_SQUELCH_CONTROL_DESCRIPTION = "Squelch Control";
        public static string RCMP_VOLUME_CONTROL_DESCRIPTION = "Volume Control";
        public static string RCMP_RX_FREQUENCY_DESCRIPTION = "Rx Frequency";
        public static string RCMP_TX_FREQUENCY_DESCRIPTION = "Tx Frequency";
        public static string RCMP_ENTER_TEST_MODE_DESCRIPTION = "Enter Test Mode";
        public static string RCMP_RADIO_RESET_DESCRIPTION = "Radio Reset";
        public static string RCMP_RADIO_STATUS_DESCRIPTION = "Radio Status";
        public static string RCMP_VERSION_INFORMATION_DESCRIPTION = "Version Information";
        /// <summary>
        /// These three texts have no opcode of their own; the first two share names with
        /// RCMP_HOST_VERSION and RCMP_DSP_VERSION in RCMP_VERSION_INFORMATION_TYPE_T.
        /// </summary>
        public static string RCMP_HOST_VERSION_DESCRIPTION = "Host Version";
        public static string RCMP_DSP_VERSION_DESCRIPTION = "DSP Version";
        public static string RCMP_TUNING_HW_VERSION_DESCRIPTION = "Tuning/Hardware Version";
        public static string RCMP_MODEL_NUMBER_DESCRIPTION = "Model Number";
        public static string RCMP_SERIAL_NUMBER_DESCRIPTION = "Serial Number";
        public static string RCMP_READ_UUID_DESCRIPTION = "Read UUID";
        public static string RCMP_ENCRYPTION_ALGID_DESCRIPTION = "Encryption Algid";
        public static string RCMP_DATA_XFER_TO_ENCRYPTION_MODULE_DESCRIPTION = "Data Xfer To Encryption Module";
        public static string RCMP_ENCRYPTION_MODULE_BOOT_MODE_DESCRIPTION = "Encryption Module Boot Mode";
        public static string RCMP_RX_BER_CONTROL_DESCRIPTION = "Rx BER Control";
        public static string RCMP_RX_BER_SYNC_REPORT_DESCRIPTION = "Rx BER Sync Report";
        public static string RCMP_READ_ISH_ITEM_DESCRIPTION = "Read Radio Info Block";
        #endregion RCMP opcode descriptions

        #region RCMP transmit configuration source descriptions
        /// <summary>
        /// The same opcodes as text, two hex bytes separated by a space: "00 0A" corresponds to
        /// {0x00, 0x0A}. A few entries use a four-digit "0x" form instead, such as "0x0008", so any
        /// string comparison against these must match that exact spelling.
        /// </summary>
        public static string RCMP_SOFTPOT = "00 01";
        public static string RCMP_TRANSMIT_CONFIG = "00 02";
        public static string RCMP_RECEIVE_CONFIG = "00 03";
        public static string RCMP_TRANSMIT = "00 04";
        public static string RCMP_RECEIVE = "00 05";
        public static string RCMP_TX_POWER_LEVEL_INDEX = "00 06";
        public static string RCMP_PREEMPHASIS_DEEMPHASIS = "00 07";
        public static string RCMP_SQUELCH_CONTROL = "0x0008";
        public static string RCMP_VOLUME_CONTROL = "0x0009";
        public static string RCMP_RX_FREQUENCY = "00 0A";
        public static string RCMP_TX_FREQUENCY = "00 0B";
        public static string RCMP_ENTER_TEST_MODE = "00 0C";
        public static string RCMP_RADIO_RESET = "00 0D";
        public static string RCMP_RADIO_STATUS = "00 0E";
        public static string RCMP_VERSION_INFORMATION = "00 0F";
        public static string RCMP_MODEL_NUMBER = "00 10";
        public static string RCMP_SERIAL_NUMBER = "00 11";
        public static string RCMP_READ_UUID = "00 12";
        public static string RCMP_ENCRYPTION_ALGID = "0x0013";
        public static string RCMP_DATA_XFER_TO_ENCRYPTION_MODULE = "0x0014";
        public static string RCMP_ENCRYPTION_MODULE_BOOT_MODE = "0x0015";
        public static string RCMP_RX_BER_CONTROL = "00 16";
        public static string RCMP_RX_BER_SYNC_REPORT = "00 17";
        public static string RCMP_READ_ISH_ITEM = "01 00";
        #endregion RCMP transmit configuration descriptions

        #region RCMP response codes
        /// <summary>
        /// Result codes form named groups: 0x0000 to 0x0008 general, 0x0040 to 0x0042 softpot, and
        /// 0x0080 to 0x0086 flash and ISH. Being static but neither const nor readonly, they can be
        /// reassigned at runtime and cannot be used as switch case labels.
        /// </summary>
        public static int RCMP_RESULT_SUCCESS = 0x0000;
        public static int RCMP_RESULT_FAILURE = 0x0001;
        public static int RCMP_RESULT_INCORRECT_MODE = 0x0002;
        public static int RCMP_RESULT_OPCODE_NOT_SUPPORTED = 0x0003;
        public static int RCMP_RESULT_INVALID_PARAMETER = 0x0004;
        public static int RCMP_RESULT_REPLY_TOO_BIG = 0x0005;
        public static int RCMP_RESULT_SECURITY_LOCKED = 0x0006;
        public static int RRCMP_FACTORY_INFO_MAX_TYPES = 0x0008;
        public static int RCMP_RESULT_SOFTPOT_OPERATION_NOT_SUPPORTED = 0x0040;
        public static int RCMP_RESULT_SOFTPOT_TYPE_NOT_SUPPORTED = 0x0041;
        public static int RCMP_RESULT_SOFTPOT_VALUE_OUT_OF_RANGE = 0x0042;
        public static int RCMP_RESULT_FLASH_WRITE_FAILURE = 0x0080;
        public static int RCMP_RESULT_ISH_ITEM_NOT_FOUND = 0x0081;
        public static int RCMP_RESULT_ISH_OFFSET_OUT_OF_RANGE = 0x0082;
        public static int RCMP_RESULT_ISH_INSUFFICIENT_PARTITION_SPACE = 0x0083;
        public static int RCMP_RESULT_ISH_PARTITION_DOES_NOT_EXIST = 0x0084;
        public static int RCMP_RESULT_ISH_PARTITION_READ_ONLY = 0x0085;
        public static int RCMP_RESULT_ISH_REORG_NEEDED = 0x0086;
        #endregion RCMP response codes
        #region RCMP bitfield values
        /// <summary>
        /// Enable is 0 and disable is 1, so a zero in this field means enabled.
        /// </summary>
        public enum RCMP_PREEMPHASIS_DEEMPHASIS_CONTROL_T
        {
            RCMP_ENABLE_PREEMPHASIS_DEEMPHASIS,
            RCMP_DISABLE_PREEMPHASIS_DEEMPHASIS
        };
        /// <summary>
        /// Unlike the static strings above, this and the other const descriptions are compile-time
        /// constants and can serve as switch case labels.
        /// </summary>
        public const string RCMP_PREEMPHASIS_DEEMPHASIS_DISABLE_DESCRIPTION = "Preemphasis Deemphasis Disable";

        /// <summary>
        /// Conditions are numbered 0 (squelch) to 6 (abacus) in declaration order; adding a member
        /// anywhere but the end renumbers those after it.
        /// </summary>
        public enum RCMP_RADIO_STATUS_CONDITION_T
        {
            RCMP_SQUELCH,
            RCMP_SYNTHESIZER_LOCK_DETECT,
            RCMP_RSSI,
            RCMP_BATTERY_VALUE,
            RCMP_LOW_BATTERY,
            RCMP_POWER_UP_STATUS,
            RCMP_ABACUS
        };


        /// <summary>
        /// Read, write and ESN read take 0, 1 and 2.
        /// </summary>
        public enum RCMP_SERIAL_NUMBER_OPERATION_T
        {
            RCMP_SERIAL_READ,
            RCMP_SERIAL_WRITE,
            RCMP_ESN_READ
        };

        public enum RCMP_MODEL_NUMBER_OPERATION_T
        {
            RCMP_MODEL_READ,
            RCMP_MODEL_WRITE
        };


        /// <summary>
        /// Every member has an explicit value and they are not in ascending order: 0xFF sits
        /// between 0x25 and 0x50, and the last three are 0x2A to 0x2C. Declaration order therefore
        /// does not affect values, but Enum.GetValues returns them sorted by value, not in the
        /// order written.
        /// </summary>
        public enum RCMP_RECEIVE_CONFIG_SOURCE_T
        {
            RCMP_RX_ANALOG_CSQ = 0x10,
            RCMP_RX_ANALOG_TPL = 0x13,
            RCMP_RX_ANALOG_DPL = 0x14,
            RCMP_RX_DIGITAL_VOICE = 0x20,
            RCMP_RX_DTP_STANDARD_TONE_TEST_PATTERN = 0x21,
            RCMP_DTP_STANDARD_INTERFERENCE_TEST_PATTERN = 0x25,
            RCMP_UNDEFINED_RX_CONFIG_SOURCE = 0xFF,
            RCMP_F2_TEST_PATTERN = 0x0050,
            RCMP_RX_HPD_DTP_O_153_QPSK = 0x2A,
            RCMP_RX_HPD_DTP_O_153_16QAM = 0x2B,
            RCMP_RX_HPD_DTP_O_153_64QAM = 0x2C,
        };

        /// <summary>
        /// Modulation defines
        /// </summary>
        public enum RCMP_MODULATION_T
        {
            /// <summary>
            /// The three modulations take 0, 1 and 2 implicitly, and the undefined marker jumps to
            /// 0xFF, leaving 3 to 0xFE unnamed.
            /// </summary>
            RCMP_RX_MODULATION_C4FM,
            RCMP_RX_MODULATION_CQPSK,
            RCMP_RX_MODULATION_WIDE_PULSE,
            RCMP_UNDEFINED_RX_MODULATION = 0xFF
        };
	    public const string RCMP_RX_MODULATION_C4FM_DESCRIPTION = "C4FM";
        public const string RCMP_RX_MODULATION_CQPSK_DESCRIPTION = "CQPSK";
        public const string RCMP_RX_MODULATION_WIDE_PULSE_DESCRIPTION = "Wide Pulse";
        public const string RCMP_RX_MODULATION_4FSK_DESCRIPTION = "4FSK";


        /// <summary>
        /// High is 0, Mid is 1 and Low is explicitly 3, so 2 has no name; casting 2 to this enum
        /// still succeeds and yields an unnamed value.
        /// </summary>
        public enum RCMP_TX_POWER_LEVEL_INDEX_LEVEL_T
        {
            RCMP_HIGH_POWER,
            RCMP_MID_POWER,
            RCMP_LOW_POWER = 0x03
        };
        /// <summary>
        /// The three level texts follow the enum's High, Mid, Low order.
        /// </summary>
        public const string RCMP_TX_POWER_LEVEL_HIGH_DESCRIPTION = "High";
        public const string RCMP_TX_POWER_LEVEL_MID_DESCRIPTION = "Mid";
        public const string RCMP_TX_POWER_LEVEL_LOW_DESCRIPTION = "Low";

        /// <summary>
        /// Version types are grouped by the high hex digit: 0x0_ host, 0x1_ DSP, 0x2_ UCM firmware
        /// and secure, 0x3_ boot code, 0x4_ codeplugs, 0x5_ PSDT, and 0x6_ board, band and power
        /// data.
        /// </summary>
        public enum RCMP_VERSION_INFORMATION_TYPE_T
        {
            RCMP_HOST_VERSION = 0x00,
            RCMP_DSP_VERSION = 0x10,
            RCMP_UCM_FIRM_VERSION = 0x20,
            RCMP_SECURE_DIA = 0x21,
            RCMP_FORCE_UCM_FIRM_VERSION = 0x22,
            RCMP_BOOT_CODE_VERSION = 0x30,
            RCMP_UCM_BOOT_CODE_VERSION = 0x31,
            RCMP_HARDWARE_TUNING_CODE_PLUG_VERSION = 0x40,
            RCMP_SECURITY_CODEPLUG_VERSION = 0x41,
            RCMP_CPS_CODEPLUG_VERSION = 0x42,
            RCMP_PSDT_VERSION = 0x50,
            RCMP_IIM_REV_VERSION = 0x60,
            RCMP_ABACUSIII_VERSION = 0x61,
            RCMP_VOCON_BOARD_VERSION = 0x62,
            RCMP_RF_BAND = 0x63,
            RCMP_RADIO_ADDITIONAL_FLAGS = 0x64,
            RCMP_RADIO_PWR_LEVEL = 0x65,
            RCMP_RF_BOARD_VERSION = 0x66
        };

        /// <summary>
        /// External speaker states take 0 to 2 in order; RCMP_INTERNAL_SPKR_UNMUTED restarts at
        /// 0x10, so the next two are 0x11 and 0x12, and the high hex digit separates internal (1)
        /// from external (0).
        /// </summary>
        public enum RCMP_RECEIVE_SPEAKER_CONTROL_T
        {
            RCMP_EXTERNAL_SPKR_UNMUTED,
            RCMP_EXTERNAL_SPKR_MUTED,
            RCMP_EXTERNAL_SPKR_ACTIVE_RECEIVE_CONFIGURATION,
            RCMP_INTERNAL_SPKR_UNMUTED = 0x10,
            RCMP_INTERNAL_SPKR_MUTED,
            RCMP_INTERNAL_SPKR_ACTIVE_RECEIVE_CONFIGURATION
        };

        /// <summary>
        /// Disable, non-continuous and continuous are 0, 1 and 2. RCMP_SOFTPOT_BER_OPERATION_T uses
        /// the same three numbers but is a separate type, so converting between them needs an
        /// explicit cast.
        /// </summary>
        public enum RCMP_RX_BER_CONTROL_OPERATION_T
        {
            RCMP_DISABLE,
            RCMP_ENABLE_NON_CONTINUOUS,
            RCMP_ENABLE_CONTINUOUS
        };
        /// <summary>
        /// The three texts follow this enum's order of disable, non-continuous, continuous.
        /// </summary>
        public static string RCMP_RX_BER_CONTROL_DISABLE_DESCRIPTION = "Disable";
        public static string RCMP_RX_BER_CONTROL_ENABLE_DESCRIPTION_NON_CONTINUOUS = "Non Continuous Enable";
        public static string RCMP_RX_BER_CONTROL_ENABLE_DESCRIPTION_CONTINUOUS = "Continuous Enable";

        public enum RCMP_SOFTPOT_BER_OPERATION_T
        {
            RCMP_SOFTPOT_BER_DISABLE,
            RCMP_SOFTPOT_BER_ENABLE_NON_CONTINUOUS,
            RCMP_SOFTPOT_BER_ENABLE_CONTINUOUS
        };

        /// <summary>
        /// This enum and the other private ones below are visible only inside RcmpConstants; other
        /// classes cannot name them unless their access is widened.
        /// </summary>
        private enum RCMP_RX_BER_SYNC_REPORT_SYNC_STATUS_T
        {
            RCMP_SYNC_DETECTED,
            RCMP_SYNC_UNDETECTED,
            RCMP_SYNC_INDETERMINATE
        };

        /// <summary>
        /// Softpot type numbers are explicit with gaps: 5, 6, 12 to 14, 18 to 38 and 40 to 43 have
        /// no name. Softpot's constructor gives a display name to every member here except
        /// RCMP_BATTERY_CALIBRATION, and SortByFreq treats RCMP_RF_PA_BIAS_3 and
        /// RCMP_RF_PA_GAIN_CAL specially.
        /// </summary>
        public enum RCMP_SOFTPOT_TYPE_T
        {
            RCMP_REFERENCE_OSCILLATOR = 0,
            RCMP_TRANSMIT_POWER = 1,
            RCMP_MODULATION_BALANCE = 2,
            RCMP_FRONT_END_FILTER_1 = 3,
            RCMP_CURRENT_LIMIT = 4,
            RCMP_TRANSMIT_CHARACTERIZATION = 7,
            RCMP_BATTERY_CALIBRATION = 8,
            RCMP_RF_PA_BIAS_1 = 9,
            RCMP_RF_PA_BIAS_2 = 10,
            RCMP_RF_PA_BIAS_3 = 11,
            RCMP_RF_PA_GAIN_CAL = 15,
            RCMP_RF_PA_GAIN_CAL_POINT = 16,
            RCMP_TRANSMIT_CHAR_POINT = 17,
            RCMP_VOLTAGE_LIMIT = 39,
            RCMP_PA_SATURATION_REFERENCE = 44
        };

        /// <summary>
        /// Nine operation texts, matching RCMP_SOFTPOT_OPERATION_T member for member, from "Read"
        /// at 0 to "End Of Softpot Operations" at 8.
        /// </summary>
        public const string RCMP_SOFTPOT_OPERATION_READ = "Read";
        public const string RCMP_SOFTPOT_OPERATION_WRITE = "Write";
        public const string RCMP_SOFTPOT_OPERATION_UPDATE = "Update";
        public const string RCMP_SOFTPOT_OPERATION_READ_ALL = "Read All";
        public const string RCMP_SOFTPOT_OPERATION_WRITE_ALL = "Write All";
        public const string RCMP_SOFTPOT_OPERATION_AUTO_TUNE = "Auto Tune";
        public const string RCMP_SOFTPOT_OPERATION_READ_MIN = "Read Min";
        public const string RCMP_SOFTPOT_OPERATION_READ_MAX = "Read Max";
        public const string RCMP_SOFTPOT_OPERATION_END_OF_SOFTPOT_OPERATIONS = "End Of Softpot Operations";

        private enum RCMP_FACTORY_INFO_OPERATION_T
        {
            RCMP_FACTORY_INFO_READ,
            RCMP_FACTORY_INFO_WRITE
        };

        private enum RCMP_ATTENUATOR_CONTROL_MODE_T
        {
            RCMP_ATTEN_NORMAL,
            RCMP_ATTEN_MANUAL
        };

        private enum RCMP_AFC_CONTROL_MODE_T
        {
            RCMP_AFC_ENABLE,
            RCMP_AFC_DISABLE
        };

        /// <summary>
        /// Enter, exit with reset and enter clone take 0, 1 and 2.
        /// </summary>
        private enum RCMP_ISH_PROGRAM_MODE_ACTION_T
        {
           RCMP_ENTER,
            RCMP_EXIT_WITH_RADIO_RESET,
            RCMP_ENTER_CLONE
        };


        private enum RCMP_ISH_REORG_CONTROL_ACTION_T
        {
            RCMP_DEEP,
            RCMP_NORMAL
        };

        private enum RCMP_FACTWARE_BER_T
        {
            RCMP_BER_V52,
            RCMP_BER_1011,
            RCMP_BER_NONE
        };

        /// <summary>
        /// Implicit members continue from the previous explicit value: after 0x21,
        /// RCMP_DTP_APCO_RAW is 0x22 and so on up to RCMP_DTP_DM1 at 0x29.
        /// </summary>
        public enum RCMP_TRANSMIT_CONFIG_SOURCE_T
        {
            RCMP_TX_PA_BIAS_TUNE_MODE = 0x01,
            RCMP_HPD_TX_PA_BIAS_TUNE_MODE = 0x02,
            RCMP_TX_ANALOG_CSQ = 0x10,
            RCMP_ANALOG_MODULATION_BALANCE_LOW_FREQUENCY_TONE = 0x11,
            RCMP_ANALOG_MODULATION_BALANCE_HIGH_FREQUENCY_TONE = 0x12,
            RCMP_TX_ANALOG_TPL = 0x13,
            RCMP_TX_ANALOG_DPL = 0x14,
            RCMP_TX_DIGITAL_VOICE = 0x20,
            RCMP_TX_DTP_STANDARD_TONE_TEST_PATTERN = 0x21,
            RCMP_DTP_APCO_RAW,
            RCMP_DTP_STANDARD_TX_SYMBOL_RATE_PATTERN,
            RCMP_DTP_STANDARD_TX_LOW_DEVIATION_PATTERN,
            RCMP_DTP_STANDARD_TX_TEST_PATTERN,
            RCMP_DTP_STANDARD_TX_C4FM_MODULATION_FIDELITY,
            RCMP_DTP_APCO_SILENT_FRAME,
            RCMP_DTP_DM0,
            RCMP_DTP_DM1,
            /// <summary>
            /// The F2 group restarts at 0x50, so the seven members that follow run from 0x51 (LMAC)
            /// to 0x57 (C4FM modulation fidelity pattern).
            /// </summary>
            RCMP_F2_1033_TEST_PATTERN_PHYSICAL = 0x0050,
            RCMP_F2_1033_TEST_PATTERN_LMAC,
            RCMP_F2_MBT_LC_HDR_TEST_PATTERN,
            RCMP_F2_DIGITAL_VOICE,
            RCMP_F2_STANDARD_TX_TEST_PATTERN,
            RCMP_F2_STANDARD_TX_SYMBOL_RATE_PATTERN_HIGH_DEVIATION,
            RCMP_F2_STANDARD_TX_LOW_DEVIATION_PATTERN,
            RCMP_F2_STANDARD_TX_C4FM_MODULATION_FIDELITY_PATTERN
        };

        private enum RCMP_ENCRYPTION_SERIAL_NUMBER_OPERATION_T
        {
            RCMP_ENCRYPTION_MODULE_SERIAL_READ,
            RCMP_ENCRYPTION_MODULE_SERIAL_WRITE
        }

        private enum RCMP_AUTHCODE_T
        {
            RCMP_AUTHCODE_READ,
            RCMP_AUTHCODE_WRITE,
            RCMP_AUTHCODE_CALCULATE
        }

        private enum RCMP_DATECODE_OPERATION_T
        {
            RCMP_DATECODE_READ,
            RCMP_DATECODE_WRITE
        }

        /// <summary>
        /// Explicit values 4 to 7 pair each EEPOT with an external or generated signal; 0 to 3 are
        /// unnamed.
        /// </summary>
        private enum RCMP_EEPOT_SCREEN_OPTIONS_T
        {
            RCMP_EEPOT1_EXT_SIGNAL = 4,
            RCMP_EEPOT1_GEN_SIGNAL = 5,
            RCMP_EEPOT2_EXT_SIGNAL = 6,
            RCMP_EEPOT2_GEN_SIGNAL = 7
        }

        private enum RCMP_SQUELCH_CONTROL_T
        {
            RCMP_OVERRIDE,
            RCMP_RETURN_TO_NORMAL_SQUELCH_VALUE
        }

        /// <summary>
        /// PCM data is 0 and start of audio file is 0x80, which is the top bit of a byte.
        /// </summary>
        private enum RCMP_ENCODE_VOICE_T
        {
            RCMP_WAV_PCM_DATA,
            RCMP_START_OF_AUDIO_FILE = 0x80
        }

        /// <summary>
        /// Internal microphone states take 0 and 1, external ones 2 and 3, with the low bit set for
        /// muted.
        /// </summary>
        public enum RCMP_TRANSMIT_MICROPHONE_T
        {
            RCMP_INTERNAL_MIC_UNMUTED,
            RCMP_INTERNAL_MIC_MUTED,
            RCMP_EXTERNAL_MIC_UNMUTED,
            RCMP_EXTERNAL_MIC_MUTED
        }

        private enum RCMP_TRANSMIT_FREQUENCY_DEVIATION_T
        {
            RCMP_TX_DEVIATION_DEFAULT,
            RCMP_TX_DEVIATION_NO_MODULATION
        }
        #endregion RCMP bitfield values
    }
    #endregion RCMP Tuner Commands
}
