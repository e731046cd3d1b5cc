/*
 * Gathers the numeric codes, limits and display strings shared across the tuner library as
 * constants in one class. The codes fall into groups: softpot and message types, power levels, log
 * targets, modulation, bandwidth, tone and audio settings, BER modulation types and band
 * identifiers. Values repeat between groups and sometimes within one, so a value can only be read
 * in the context of its group. The description strings are the names Softpot assigns in its
 * type-based constructor.
 */
namespace TunerLib
{
    public class TunerConstants
    {
         /// <summary>
         /// Type codes are not contiguous (0 to 18, then 30, 31, 39 and 44), so they cannot be used
         /// directly as indexes into a dense list of types.
         /// </summary>
         public const int REF_OSC = 0;
         public const int TX_PWR = 1;
         public const int DEV_BAL = 2;
         public const int RX_FRONT = 3;
         public const int CURR_LIMIT = 4;
         public const int MOD_LIMIT = 5;
         public const int TEMP_COMP = 6;
         public const int TX_CHAR = 7;
         public const int BAT_CAL = 8;
         public const int PA_BIAS_1 = 9;
         public const int PA_BIAS_2 = 10;
         public const int PA_BIAS_3 = 11;
         public const int PA_BIAS_4 = 12;
         public const int RX_FRONT_2 = 13;
         public const int RX_FRONT_3 = 14;
         public const int POWER_DET = 15;
         public const int POWER_DET_PT = 16;
         public const int TX_PWR_CHAR_PT = 17;
         public const int MIC_SENSITIVITY = 18;
         public const int BER_TYPE = 30;
         public const int TX_TST_PAT = 31;
         public const int VOL_LIMIT = 39;
         public const int PA_SATURATION_REFERENCE = 44;
         /// <summary>
         /// Two power-level schemes coexist: PWR_HIGH, PWR_MID and PWR_LOW are 1, 2 and 3, while
         /// TX_PWR_HIGH, TX_PWR_MID and TX_PWR_LOW further down are 0, 1 and 3; values from one
         /// cannot stand in for the other.
         /// </summary>
         public const int PWR_HIGH = 1;
         public const int PWR_MID = 2;
         public const int PWR_LOW = 3;
         public const int TUNER_LOG = 1;
         public const int BER_LOG = 2;
         public const int ISH_TYPE = 4217;
         public const int ISH_ID = 0;
         public const int ISH_FREQ_PART = 130;
         public const int ISH_FREQ_TOTAL_BYTES = 1000;
         public const int ISH_START_OFFSET = 0;
         public const int CPS_VER_TYPE = 66;
         public const int ISH_TIME_TYPE = 4219;
         public const int ISH_TIME_TOTAL_BYTES = 6;
         public const int TX_PWR_HIGH = 0;
         public const int TX_PWR_MID = 1;
         public const int TX_PWR_LOW = 3;
         public const int NO_MODULATION = 1;
         public const int DEF_MODULATION = 0;
         public const int BANDWIDTH_25KHZ = 100;
         public const int BANDWIDTH_12_5KHZ = 50;
         public const int BANDWIDTH_6_25KHZ = 22;
         public const int SPEAK_MUTED = 1;
         public const int KHZTONE_1_2 = 35;
         public const int LOW_FREQ_TONE = 17;
         /// <summary>
         /// LOW_FREQ_TONE and LOW_TONE share the value 17, so the two cannot be told apart by
         /// value.
         /// </summary>
         public const int LOW_TONE = 17;
         public const int HIGH_TONE = 18;
         public const int AUDIO_MUTED = 1;
         public const int AUDIO_INTERNAL = 18;
         public const int AUDIO_EXTERNAL = 2;
         public const int DEF_FRAME_COUNT =1;
         /// <summary>
         /// BER modulation codes overlap: C4FM and 4FSK are both 0, C4FM_F2 and CQPSK both 1,
         /// CQPSK_F2 and WIDE_PULSE both 2, so a code alone does not identify one name.
         /// </summary>
         public const int BER_MOD_TYPE_C4FM = 0;
         public const int BER_MOD_TYPE_C4FM_F2 = 1;
         public const int BER_MOD_TYPE_4FSK = 0;
         public const int BER_MOD_TYPE_CQPSK = 1;
         public const int BER_MOD_TYPE_CQPSK_F2 = 2;
         public const int BER_MOD_TYPE_WIDE_PULSE = 2;
         

        /// <summary>
        /// Band identifiers are long rather than int and run 0 to 8 with BAND_UNDEFINED at 5, in
        /// the middle rather than at an end, so it cannot serve as a bound when looping over bands.
        /// </summary>
        public const long BAND_7800MHZ = 0;
        public const long BAND_900MHZ = 1;
        public const long BAND_R = 2;
        public const long BAND_GHZ = 3;
        public const long BAND_UHF_VHF = 4;
        public const long BAND_UNDEFINED = 5;
        public const long BAND_UHF = 6;
        public const long BAND_VHF = 7;
        public const long BAND_LO = 8;

        public const int NUMBER_OF_BANDS = 18;

        public const int TOTAL_ROWS = 20;
        public const int HPD_TOTAL_ROWS = 11;
        /// <summary>
        /// Upper limits by softpot type, with MOB and MIL variants for some. REF_OSC_MAX and
        /// REF_OSC_MIL_MAX are both 511 while REF_OSC_MOB_MAX is 127, so code choosing a limit must
        /// pick the variant explicitly rather than assume they differ.
        /// </summary>
        public const int REF_OSC_MAX = 511;
        public const int REF_OSC_MOB_MAX = 127;
        public const int REF_OSC_MIL_MAX = 511;
        public const int TX_PWR_MAX = 127;
        public const int TX_PWR_MIL_MAX = 255;
        public const int TX_DEV_BAL_MAX = 63;
        public const int TX_DEV_BAL_MIL_MAX = 63;
        public const int TX_DEV_MOB_BAL_MAX = 127;
        public const int FRONT_END_MAX = 127;
        public const int FRONT_END_MIL_MAX = 255;
        public const int CUR_LIMIT_MAX = 15;
        public const int CUR_LIMIT_MIL_MAX = 255;
        public const int MOD_LIMIT_MAX = 32767;
        
    

        private const int ID_REF_OSC = 0;
        private const int ID_TX_HIGH_POWER = 1;
        private const int ID_TX_MID_POWER =2;
        private const int ID_TX_LOW_POWER = 3;
        private const int ID_TX_DEV_BAL = 4;
        private const int ID_TX_DEV_LIM = 5;


        /// <summary>
        /// Display names; Softpot copies these into SoftpotName, so editing a string changes
        /// SoftpotName for every Softpot built afterwards.
        /// </summary>
        public const string REF_OSC_DESCRIPTION = "Reference Oscillator";
        public const string TX_PWR_DESCRIPTION = "Tx Power";
        public const string TX_PWR_DESCRIPTION_HIGH = "Tx Power High";
        public const string TX_PWR_DESCRIPTION_MID = "Tx Power Mid";
        public const string TX_PWR_DESCRIPTION_LOW = "Tx Power Low";
        public const string DEV_BAL_DESCRIPTION = "Tx Deviation Balance";
        public const string RX_FRONT_DESCRIPTION = "Rx Front End Filter";
        public const string CURR_LIMIT_DESCRIPTION = "Tx Current Limit";
        public const string MOD_LIMIT_DESCRIPTION = "Tx Modulation Limit";
        public const string TEMP_COMP_DESCRIPTION = "Temp Comp";
        public const string TX_CHAR_DESCRIPTION = "Tx Power Characterization";
        public const string TX_CHAR_PT_DESCRIPTION = "Tx Power Characterization Points";
        public const string BAT_CAL_DESCRIPTION = "Battery Calibration";
        public const string PA_BIAS_1_DESCRIPTION = "PA Bias 1";
        public const string PA_BIAS_2_DESCRIPTION = "PA Bias 2";
        public const string PA_BIAS_3_DESCRIPTION = "PA Bias 3";
        public const string PA_BIAS_4_DESCRIPTION = "PA Bias 4";
        public const string RX_FRONT_2_DESCRIPTION = "Rx Front End Filter 2";
        public const string RX_FRONT_3_DESCRIPTION = "Rx Front End Filter 3";
        public const string POWER_DET_DESCRIPTION = "Power Detection Calibration";
        public const string POWER_DET_PT_DESCRIPTION = "Power Detection Calibration Point";
        public const string TX_PWR_CHAR_PT_DESCRIPTION = "Tx Power Characterization Point";
        public const string MIC_SENSITIVITY_DESCRIPTION = "Mic Sensitivity";
        public const string BER_TYPE_DESCRIPTION = "Bit Error Rate";
        public const string TX_TST_PAT_DESCRIPTION = "Tx Test Pattern";
        public const string VOL_LIMIT_DESCRIPTION = "Tx Voltage Limit";
        public const string PA_SATURATION_REFERENCE_DESCRIPTION = "PA Saturation Reference";
    }
}
