/*
 * Provides WPF value converters that scale a stored integer step count to a displayed value and
 * back, plus static string arrays of localized choices for settings lists. The first converter
 * multiplies by 25 for display and divides by 25 on the way back. The second renders each step as
 * 0.025 and parses the text back into a step count. Both throw ArgumentException with a resource
 * message when the entered value is not a whole number of steps. Some lists have parallel integer
 * and key-name arrays that must stay the same length and order as their string array.
 */
using System.Windows.Data;
using System.Windows;
using CommonResources;
using System;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    /// <summary>
    /// Convert ( UnpackRangeValue * 25) to Total Pretime value.           
    /// </summary>
    public sealed class UnpackFactorAndpackFactorCPTotalPretimeWith25 : IValueConverter
    {
        /// <summary>
        /// Convert ( UnpackRangeValue * 25) to Total Pretime value.
        /// </summary>
        public Object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // Multiplies the stored count by 25, so 4 displays as 100. A value that cannot be read
            // as an integer, such as non-numeric text, makes System.Convert.ToInt32 throw.
            return System.Convert.ToInt32(value) * 25;
        }

        /// <summary>
        /// Convert ( Total Pretime value /  25) to Pack Factor value.
        /// </summary>
        public Object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // Accepts only whole multiples of 25: 100 passes and 110 is rejected because 110 % 25
            // is 10. A negative multiple such as -50 also passes.
            if ((System.Convert.ToInt32(value)) % 25 != 0)
            {
                throw new ArgumentException(AcgResources.ID_UIVALUEOUTSTEPSIZE);
            }
            else
            {
                // The modulo check above makes this integer division exact, so 100 returns 4.
                return System.Convert.ToInt32(value) / 25;
            }
        }
    }

    /// <summary>
    /// Convert ( UnpackRangeValue / 40 ) to physical value for tlk_hang_time.
    /// </summary>
    public sealed class UnpackAndpackRangeValueToLogicalIndexForTlkHangTime : IValueConverter
    {
        /// <summary>
        /// Convert ( UnpackRangeValue / 40 ) to physical value.
        /// </summary>
        public Object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // Each step is 0.025, so a stored 40 becomes 40 * 0.025 = 1.0.
            int val = System.Convert.ToInt32(value);
            // Formats with three decimals, so 40 shows as "1.000". ToString without a provider
            // uses the current thread culture, not the culture argument passed in.
            return ((0.000 + val * 0.025).ToString("f3"));
        }

        /// <summary>
        /// Turns the displayed text back into a step count, the reverse of Convert above. It parses
        /// first, then checks that the value is a whole number of 0.025 steps, then divides.
        /// </summary>
        public Object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is read as a string so that the parse check below runs on exactly what the
            // binding supplied.
            string strVal = System.Convert.ToString(value);
            try
            {
                // Used only as a validation step. Its result is discarded, and a null or
                // non-numeric value fails here.
                Double.Parse(strVal);
            }
            catch (Exception e)
            {
                // Any parse failure is rethrown as ArgumentException carrying the original
                // exception text.
                throw new ArgumentException(e.ToString());
            }

            // Converts again to get the double actually used. For a string this parses with the
            // current culture, the same as Double.Parse above.
            double doubleVal = System.Convert.ToDouble(value);
            // Scales to thousandths and rounds to an integer before the step check, so "1.000"
            // gives 1000, which passes, while "1.010" gives 1010, which is rejected because 1010 %
            // 25 is 10.
            if ((System.Convert.ToInt32(doubleVal * 1000)) % 25 != 0)
            {
                throw new ArgumentException(AcgResources.ID_UIVALUEOUTSTEPSIZE);
            }
            else
            {
                // Divides the unrounded thousandths by 25 and truncates toward zero with the cast,
                // so "1.000" returns 40.
                return (int)((doubleVal * 1000) / 25);
            }
        }

    }

    /// <summary>
    /// All LOVs are defined here
    /// </summary>
    public static class LOVs
    {
        /// <summary>
        /// Each entry is a localized string read from AcgResources when LOVs is first initialized.
        /// Changing the resource culture afterwards does not update strings already stored in these
        /// arrays.
        /// </summary>
        public static string[] CnvSysGeneralPTTID_A8427LovStrs = new string[]
        {
        AcgResources.ID_NONE, 
        AcgResources.ID_LEADINGEDGE, 
        AcgResources.ID_TRAILINGEDGE,                                      
        AcgResources.ID_BOTH
        };
        /// <summary>
        /// Four choices, starting with none and ending with both, in the same pattern as the list
        /// above.
        /// </summary>
        public static string[] CnvSysGeneralSidetones_A8774LovStrs = new string[]
        {
        AcgResources.ID_NONE, 
        AcgResources.ID_PTTIDSIDETONE, 
        AcgResources.ID_PTTIDSHORTSIDETONE, 
        AcgResources.ID_BOTH
        };
        /// <summary>
        /// Four system type choices. Reordering them would shift every position after the change.
        /// </summary>
        public static string[] CnvSysGeneralSystemType_A13262LovStrs = new string[]
        {
        AcgResources.ID_ASTRO, 
        AcgResources.ID_MDC, 
        AcgResources.ID_DVRS, 
        AcgResources.ID_QUIKCALLII
        };
        /// <summary>
        /// Ten call format choices, kept in the order written.
        /// </summary>
        public static string[] CnvSysGeneralQc2CallFormat_A42230LovStrs = new string[] 
        { 
        AcgResources.ID_AB, 
        AcgResources.ID_ABAC,                                      
        AcgResources.ID_ABCB, 
        AcgResources.ID_ABLONGB,                                      
        AcgResources.ID_ABLONGC, 
        AcgResources.ID_ABACLONGC,                                      
        AcgResources.ID_ABLONGBLONGC, 
        AcgResources.ID_ABACLONGBLONGC, 
        AcgResources.ID_ABADCD,                                      
        AcgResources.ID_ABCD
        }; 
  
        /// <summary>
        /// Mixes resource strings with literal numeric code strings in a fixed order that is not
        /// sorted. Inserting, removing or reordering any entry moves every entry after it to a new
        /// position.
        /// </summary>
        public static string[] CnvSysGeneralQc2Code_A42234LovStrs = new string[] 
        { 
        AcgResources.ID_NONE,                                      
        "138",                                      
        "108",                                      
        "139",                                      
        "109",                                      
        "140", 
        "110", 
        "141",
        AcgResources.ID_CZ,                                      
        "111", 
        "142",
        AcgResources.ID_CA,                                      
        "112",
        AcgResources.ID_CB,                                      
        "143", 
        AcgResources.ID_DZ,                                      
        "113", 
        AcgResources.ID_DA,                                      
        "144",                                      
        "114",
        AcgResources.ID_DB,                                      
        "145", 
        AcgResources.ID_EZ,                                      
        "115", 
        AcgResources.ID_EA,                                      
        "146",
        AcgResources.ID_EB,                                      
        "116",                                      
        "147", 
        AcgResources.ID_FZ,                                      
        "117",
        AcgResources.ID_FA,                                      
        "148",
        AcgResources.ID_FB,                                      
        "118", 
        AcgResources.ID_B7,                                      
        "149",
        AcgResources.ID_GZ,                                      
        AcgResources.ID_C7,                                      
        "119",
        AcgResources.ID_GA,                                      
        AcgResources.ID_A7,                                      
        "150",
        AcgResources.ID_GB,                                      
        AcgResources.ID_B8,                                      
        "120",
        AcgResources.ID_C8,                                      
        AcgResources.ID_HZ,                                      
        "151", 
        AcgResources.ID_A1,                                      
        "121", 
        AcgResources.ID_HA,                                      
        AcgResources.ID_B1,                                      
        "152", 
        AcgResources.ID_C9,                                      
        AcgResources.ID_HB,                                      
        "122", 
        AcgResources.ID_A9,                                      
        AcgResources.ID_JZ,                                      
        "153", 
        AcgResources.ID_B0,                                      
        AcgResources.ID_C0,                                      
        AcgResources.ID_JA,                                      
        "123", 
        AcgResources.ID_A0,                                      
        "154", 
        AcgResources.ID_JB,                                      
        AcgResources.ID_B9,                                      
        "124", 
        AcgResources.ID_C1,                                      
        AcgResources.ID_KZ,                                      
        "155", 
        AcgResources.ID_A8,                                      
        AcgResources.ID_KA,                                      
        "125", 
        AcgResources.ID_A2,                                      
        "156", 
        AcgResources.ID_C2,                                      
        AcgResources.ID_B2,                                      
        "126", 
        AcgResources.ID_LZ,                                      
        AcgResources.ID_A3,                                      
        "157", 
        AcgResources.ID_C3,                                      
        AcgResources.ID_LA,                                      
        "127", 
        AcgResources.ID_A4,                                      
        AcgResources.ID_LB,                                      
        "158", 
        AcgResources.ID_C4,                                      
        AcgResources.ID_B4,                                      
        "128", 
        AcgResources.ID_MZ,                                      
        AcgResources.ID_A5,                                      
        "159", 
        AcgResources.ID_C5,                                      
        AcgResources.ID_MA,                                      
        AcgResources.ID_B5,                                      
        "129", 
        AcgResources.ID_A6,                                      
        AcgResources.ID_MB,                                      
        AcgResources.ID_C6,                                      
        "160", 
        AcgResources.ID_B6,                                      
        "130", 
        "161", 
        "131", 
        "162", 
        "189", 
        "190", 
        "191", 
        "192", 
        "193", 
        "194", 
        "195",                                           
        "196", 
        "197", 
        "198", 
        "199", 
        "170", 
        "171", 
        "172",                                           
        "173", 
        "174", 
        "175",                                           
        "176", 
        "177", 
        "178", 
        "179",                                           
        "200",
        "201", 
        "202", 
        "203", 
        "204", 
        "205",                                           
        "206", 
        "207", 
        "208", 
        "209" 
        };  
  
  
        /// <summary>
        /// The first entry means disabled. After that, position n holds the text "n" for n from 1
        /// to 5, so the position matches the attempt count shown.
        /// </summary>
        public static string[] CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125LovStrs = new string[] 
        { 
        AcgResources.ID_DISABLED, 
        "1", 
        "2", 
        "3", 
        "4", 
        "5" 
        };  
  
        /// <summary>
        /// Four call type choices, kept in the order written.
        /// </summary>
        public static string[] CnvSysFeatureCallType_A40147LovStrs = new string[] 
        { 
        AcgResources.ID_ENHANCEDPRIVATECALL, 
        AcgResources.ID_PCIIPRIVATECALL, 
        AcgResources.ID_PRIVATECALLWCALLALERT, 
        AcgResources.ID_SELECTIVECALL
        };  
  
        /// <summary>
        /// Three talkaround audio mode choices.
        /// </summary>
        public static string[] CnvSysTalkaroundAudioModes_44812LovStrs = new string[]
        {
       AcgResources.ID_PHASEONEFDMA,
       AcgResources.ID_PHASETWOTDMACOMPATIBLE, 
       AcgResources.ID_LASTGRANTED
        };  
  

        /// <summary>
        /// Two choices only.
        /// </summary>
        public static string[] CnvSysFeaturesDOSOperation_A7891LovStrs = new string[] 
        { 
        AcgResources.ID_P_12001800HZ, 
        AcgResources.ID_P_1800HZONLY 
        };
        /// <summary>
        /// Three choices. Their matching values are in the integer array that follows.
        /// </summary>
        public static string[] CnvSysFeaturesRemoteRadioMode_A8935LovStrs = new string[] 
        { 
        AcgResources.ID_DISABLED, 
        AcgResources.ID_RADIOTRACE, 
        AcgResources.ID_REMOTEMONITOR
        };  
  
        /// <summary>
        /// Pairs position by position with the strings above: disabled maps to 0, radio trace to 1
        /// and remote monitor to 3. No entry maps to 2, so these numbers are not the same as array
        /// positions.
        /// </summary>
        public static int[] indexCnvSysFeaturesRemoteRadioMode_A8935LovStrs = new int[] 
        { 
        0, 
        1, 
        3
        };  
  
        /// <summary>
        /// Holds the resource key names as literal text, in the same order as the two arrays above.
        /// All three arrays must keep the same length and order.
        /// </summary>
        public static string[] idCnvSysFeaturesRemoteRadioMode_A8935LovStrs = new string[] 
        {
        "ID_DISABLED", 
        "ID_RADIOTRACE", 
        "ID_REMOTEMONITOR"
        };  
  
        /// <summary>
        /// Three choices. Their matching values are in the integer array that follows.
        /// </summary>
        public static string[] CnvSysFeaturesSelectCallInCallReset_A9102LovStrs = new string[] 
        { 
        AcgResources.ID_MANUAL,
        AcgResources.ID_AUTO,
        AcgResources.ID_AUTOWCARR
        };  
  
        /// <summary>
        /// Maps manual to 0, auto to 2 and auto with carrier to 3. No entry maps to 1, so a
        /// position cannot be used as the value directly.
        /// </summary>
        public static int[] indexCnvSysFeaturesSelectCallInCallReset_A9102LovStrs = new int[] 
        { 
        0, 
        2, 
        3
        };  
  
        /// <summary>
        /// Key names for the list above, in the same order and of the same length as the string and
        /// integer arrays.
        /// </summary>
        public static string[] idCnvSysFeaturesSelectCallInCallReset_A9102LovStrs = new string[] 
        { 
        "ID_MANUAL", 
        "ID_AUTO", 
        "ID_AUTOWCARR"
        };  
        /// <summary>
        /// Three text messaging service choices, from none to unlimited.
        /// </summary>
        public static string[] DataProfFeaturesTextMessagingService_A9372LovStrs = new string[] 
        { 
        AcgResources.ID_NONE, 
        AcgResources.ID_LISTONLY, 
        AcgResources.ID_UNLIMITED
        };  

        /// <summary>
        /// Two choices: disabled or full decode.
        /// </summary>
        public static string[] CnvSysFeaturesGroupTMSEable_42809LovStrs = new string[] 
        { 
        AcgResources.ID_DISABLED, 
        AcgResources.ID_FULLDECODE
        };

    }
    /// <summary>
    /// The Feature titles that got changed as part of Customization feature are 
    /// defined here
    /// </summary>
    public static class LegacyTitles
    {
        /// <summary>
        /// A single-entry array holding the localized title, read once when LegacyTitles is
        /// initialized.
        /// </summary>
        public static string[] CnvSysFeaturesSendLocationToPeer_42427LegacyTitles = new string[] 
        {
        AcgResources.ID_SENDLOCATIONTOPEER
        };
    }
}
