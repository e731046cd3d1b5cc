/*
 * Holds the WPF value converters for radio information fields. Each converter turns a stored value
 * into display text in Convert and turns edited text back into a stored value in ConvertBack. The
 * external programming source converter maps integer codes 0 through 45 to localized resource
 * strings and back, so its two tables must stay in the same order. The date converter shows stored
 * UTC tick counts as local time in the "G" format, using N/A for zero and adding left-to-right
 * marks for Hebrew. The two MAC address converters are identical: they add or remove colons
 * between two-character groups.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using CommonResources;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    /// <summary>
    /// Converter class for determining the display value for External Programming Source
    /// </summary>
    public sealed class UnpackAndpackExtProgmgSrc : IValueConverter
    {
        /// <summary>
        /// Converter function to convert ExternalProgrammingSource value into corresponding readable display string
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>Returns readable display string</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Each case assigns exactly one resource string, and the default makes sure result is
            // always assigned before it is returned.
            string result;
            // System.Convert.ToInt32 accepts any convertible value, such as a boxed int, byte or
            // numeric string. A value that cannot be converted throws here, before any case is
            // chosen.
            switch (System.Convert.ToInt32(value))
            {
                // The case numbers are the stored codes. ConvertBack must map each of these
                // strings back to the same number, so any code added or moved here needs the
                // matching change there.
                case 0:
                    result = CommonResources.AcgResources.ID_DEPOT;
                    break;
                case 1:
                    result = CommonResources.AcgResources.ID_FACTORY;
                    break;
                case 2:
                    result = CommonResources.AcgResources.ID_DEBUGCPS;
                    break;
                case 3:
                    result = CommonResources.AcgResources.ID_CPS;
                    break;
                case 4:
                    result = CommonResources.AcgResources.ID_DOSRSS;
                    break;
                case 5:
                    result = CommonResources.AcgResources.ID_LABTOOL;
                    break;
                case 6:
                    result = CommonResources.AcgResources.ID_BETACPS;
                    break;
                case 7:
                    result = CommonResources.AcgResources.ID_RADIOCLONING;
                    break;
                case 8:
                    result = CommonResources.AcgResources.ID_ASTS;
                    break;
                case 9:
                    result = CommonResources.AcgResources.ID_DEVELOPMENTCPS;
                    break;
                case 10:
                    result = CommonResources.AcgResources.ID_DEVELOPMENTDEPOT;
                    break;
                case 11:
                    result = CommonResources.AcgResources.ID_DEVELOPMENTFACTORY;
                    break;
                case 12:
                    result = CommonResources.AcgResources.ID_DEVELOPMENTLABTOOL;
                    break;
                case 13:
                    result = CommonResources.AcgResources.ID_ALPHACPS;
                    break;
                case 14:
                    result = CommonResources.AcgResources.ID_ALPHADEPOT;
                    break;
                case 15:
                    result = CommonResources.AcgResources.ID_ALPHAFACTORY;
                    break;
                case 16:
                    result = CommonResources.AcgResources.ID_ALPHALABTOOL;
                    break;
                case 17:
                    result = CommonResources.AcgResources.ID_BETADEPOT;
                    break;
                case 18:
                    result = CommonResources.AcgResources.ID_BETAFACTORY;
                    break;
                case 19:
                    result = CommonResources.AcgResources.ID_BETALABTOOL;
                    break;
                case 20:
                    result = CommonResources.AcgResources.ID_LAB;
                    break;
                case 21:
                    result = CommonResources.AcgResources.ID_DEBUGDEVELOPMENTCPS;
                    break;
                case 22:
                    result = CommonResources.AcgResources.ID_DEBUGDEVELOPMENTDEPOT;
                    break;
                case 23:
                    result = CommonResources.AcgResources.ID_DEBUGDEVELOPMENTFACTORY;
                    break;
                case 24:
                    result = CommonResources.AcgResources.ID_DEBUGDEVELOPMENTLABTOOL;
                    break;
                case 25:
                    result = CommonResources.AcgResources.ID_DEBUGALPHACPS;
                    break;
                case 26:
                    result = CommonResources.AcgResources.ID_DEBUGALPHADEPOT;
                    break;
                case 27:
                    result = CommonResources.AcgResources.ID_DEBUGALPHAFACTORY;
                    break;
                case 28:
                    result = CommonResources.AcgResources.ID_DEBUGALPHALABTOOL;
                    break;
                case 29:
                    result = CommonResources.AcgResources.ID_DEBUGBETACPS;
                    break;
                case 30:
                    result = CommonResources.AcgResources.ID_DEBUGBETADEPOT;
                    break;
                case 31:
                    result = CommonResources.AcgResources.ID_DEBUGBETAFACTORY;
                    break;
                case 32:
                    result = CommonResources.AcgResources.ID_DEBUGBETALABTOOL;
                    break;
                case 33:
                    result = CommonResources.AcgResources.ID_DEBUGDEPOT;
                    break;
                case 34:
                    result = CommonResources.AcgResources.ID_DEBUGFACTORY;
                    break;
                case 35:
                    result = CommonResources.AcgResources.ID_DEBUGLABTOOL;
                    break;
                case 36:
                    result = CommonResources.AcgResources.ID_PROTOCPS;
                    break;
                case 37:
                    result = CommonResources.AcgResources.ID_PROTODEPOT;
                    break;
                case 38:
                    result = CommonResources.AcgResources.ID_PROTOFACTORY;
                    break;
                case 39:
                    result = CommonResources.AcgResources.ID_PROTOLABTOOL;
                    break;
                case 40:
                    result = CommonResources.AcgResources.ID_DEBUGPROTOCPS;
                    break;
                case 41:
                    result = CommonResources.AcgResources.ID_DEBUGPROTODEPOT;
                    break;
                case 42:
                    result = CommonResources.AcgResources.ID_DEBUGPROTOFACTORY;
                    break;
                case 43:
                    result = CommonResources.AcgResources.ID_DEBUGPROTOLABTOOL;
                    break;
                case 44:
                    result = CommonResources.AcgResources.ID_HOSTEDDEPOT;
                    break;
                case 45:
                    result = CommonResources.AcgResources.ID_RADIOCENTRAL;
                    break;
                // Any code outside 0 to 45, such as -1 or 46, is shown as Depot, the same text as
                // code 0. A round trip through ConvertBack therefore stores it as 0.
                default:
                    result = CommonResources.AcgResources.ID_DEPOT;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Converter function to convert ExternalProgrammingSource  display string into corresponding integer
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>Returns corresponding integer</returns>

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Zero is the fallback: a string that matches no resource, including an empty one,
            // converts back to 0, which is the Depot code.
            int result = 0;

            // Converting to string lets the comparisons below run on whatever object the binding
            // passes back.
            string val = System.Convert.ToString(value);

            // The tests run in code order with ordinal string equality, and the first match wins.
            // If two resources ever held the same text, the lower code would be chosen.
            if (val == CommonResources.AcgResources.ID_DEPOT)//When External Program Source is Depot
                result = 0;
            else if (val == CommonResources.AcgResources.ID_FACTORY)
                result = 1;
            else if (val == CommonResources.AcgResources.ID_DEBUGCPS)
                result = 2;
            else if (val == CommonResources.AcgResources.ID_CPS)
                result = 3;
            else if (val == CommonResources.AcgResources.ID_DOSRSS)
                result = 4;
            else if (val == CommonResources.AcgResources.ID_LABTOOL)
                result = 5;
            else if (val == CommonResources.AcgResources.ID_BETACPS)
                result = 6;
            else if (val == CommonResources.AcgResources.ID_RADIOCLONING)
                result = 7;
            else if (val == CommonResources.AcgResources.ID_ASTS)
                result = 8;
            else if (val == CommonResources.AcgResources.ID_DEVELOPMENTCPS)
                result = 9;
            else if (val == CommonResources.AcgResources.ID_DEVELOPMENTDEPOT)
                result = 10;
            else if (val == CommonResources.AcgResources.ID_DEVELOPMENTFACTORY)
                result = 11;
            else if (val == CommonResources.AcgResources.ID_DEVELOPMENTLABTOOL)
                result = 12;
            else if (val == CommonResources.AcgResources.ID_ALPHACPS)
                result = 13;
            else if (val == CommonResources.AcgResources.ID_ALPHADEPOT)
                result = 14;
            else if (val == CommonResources.AcgResources.ID_ALPHAFACTORY)
                result = 15;
            else if (val == CommonResources.AcgResources.ID_ALPHALABTOOL)
                result = 16;
            else if (val == CommonResources.AcgResources.ID_BETADEPOT)
                result = 17;
            else if (val == CommonResources.AcgResources.ID_BETAFACTORY)
                result = 18;
            else if (val == CommonResources.AcgResources.ID_BETALABTOOL)
                result = 19;
            else if (val == CommonResources.AcgResources.ID_LAB)
                result = 20;
            else if (val == CommonResources.AcgResources.ID_DEBUGDEVELOPMENTCPS)
                result = 21;
            else if (val == CommonResources.AcgResources.ID_DEBUGDEVELOPMENTDEPOT)
                result = 22;
            else if (val == CommonResources.AcgResources.ID_DEBUGDEVELOPMENTFACTORY)
                result = 23;
            else if (val == CommonResources.AcgResources.ID_DEBUGDEVELOPMENTLABTOOL)
                result = 24;
            else if (val == CommonResources.AcgResources.ID_DEBUGALPHACPS)
                result = 25;
            else if (val == CommonResources.AcgResources.ID_DEBUGALPHADEPOT)
                result = 26;
            else if (val == CommonResources.AcgResources.ID_DEBUGALPHAFACTORY)
                result = 27;
            else if (val == CommonResources.AcgResources.ID_DEBUGALPHALABTOOL)
                result = 28;
            else if (val == CommonResources.AcgResources.ID_DEBUGBETACPS)
                result = 29;
            else if (val == CommonResources.AcgResources.ID_DEBUGBETADEPOT)
                result = 30;
            else if (val == CommonResources.AcgResources.ID_DEBUGBETAFACTORY)
                result = 31;
            else if (val == CommonResources.AcgResources.ID_DEBUGBETALABTOOL)
                result = 32;
            else if (val == CommonResources.AcgResources.ID_DEBUGDEPOT)
                result = 33;
            else if (val == CommonResources.AcgResources.ID_DEBUGFACTORY)
                result = 34;
            else if (val == CommonResources.AcgResources.ID_DEBUGLABTOOL)
                result = 35;
            else if (val == CommonResources.AcgResources.ID_PROTOCPS)
                result = 36;
            else if (val == CommonResources.AcgResources.ID_PROTODEPOT)
                result = 37;
            else if (val == CommonResources.AcgResources.ID_PROTOFACTORY)
                result = 38;
            else if (val == CommonResources.AcgResources.ID_PROTOLABTOOL)
                result = 39;
            else if (val == CommonResources.AcgResources.ID_DEBUGPROTOCPS)
                result = 40;
            else if (val == CommonResources.AcgResources.ID_DEBUGPROTODEPOT)
                result = 41;
            else if (val == CommonResources.AcgResources.ID_DEBUGPROTOFACTORY)
                result = 42;
            else if (val == CommonResources.AcgResources.ID_DEBUGPROTOLABTOOL)
                result = 43;
            else if (val == CommonResources.AcgResources.ID_HOSTEDDEPOT)
                result = 44;
            else if (val == CommonResources.AcgResources.ID_RADIOCENTRAL)
                result = 45;
            // Returns a boxed int, matching the integer codes that Convert accepts.
            return result;
        }
    }

    /// <summary>
    /// Converter class for MaintenanceDate field.
    /// It uses the universal DateTime format i.e. 'G'
    /// </summary>
    public sealed class DateTimeFormatConverter : IValueConverter
    {
        /// <summary>
        /// Converts universal data and time (in long format) in 'G' (universal) format as string
        /// </summary>
        /// <param name="value">long format date and time from Datasource</param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>DateTime as string</returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a boxed long is treated as a tick count. Any other value, including an int, is
            // shown through its own ToString.
            if (value is long)
            {
                long val = (long)value;

                // A tick count of zero means no date is stored and is shown as the localized N/A
                // text. ConvertBack maps that text back to zero.
                if (val == 0)
                {
                    return AcgResources.ID_NA;
                }

                // The DateTime built from raw ticks has an unspecified kind. ToLocalTime treats
                // that as UTC, so stored values are read as UTC and shown in the machine's local
                // time zone.
                DateTime oTemp = new DateTime(val);
                DateTime oLocalTime = oTemp.ToLocalTime();

                // for Hebrew, separate date and time and add extra LRM character
                string GDateTime = oLocalTime.ToString("G", culture);
                // Only the current UI thread culture decides the Hebrew handling. The culture
                // passed to the converter is used only for the "G" formatting above.
                if (CultureInfo.CurrentCulture.Name.ToLower() == "he")
                {
                    // The text is split at the first space, on the assumption that the short date
                    // comes before it and the time after it.
                    int iFirstSpace = GDateTime.IndexOf(" ");
                    string  strDate = GDateTime.Substring(0, iFirstSpace);
                    string strTime = GDateTime.Substring(iFirstSpace + 1);
                    // A left-to-right mark is appended to the date, then a space and a second
                    // mark. The rebuilt text is therefore date, LRM, space, LRM, time, which keeps
                    // the date and time from being reordered in right-to-left display.
                    strDate = strDate + '\u200E';
                    strDate = strDate + " " + '\u200E';
                    GDateTime = strDate + strTime;
                }

                // Non-Hebrew cultures get the "G" text unchanged.
                return GDateTime;
            }
            else
            {
                // Text that is not a long, such as an already formatted string, passes through as
                // text.
                return value.ToString();
            }
        }

        /// <summary>
        /// Converts 'G' (universal) format data and time strings to long, to store in data source
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Initialize variables
            long longDateTime = 0;
            // The initial value is replaced by TryParse in every branch that reads it.
            DateTime dtDate = new DateTime(0);

            if (value is string)
            {
                // check if value is 'N/A'
                string strVal = (string)value;
                // The N/A text produced by Convert maps back to zero ticks, meaning no date is
                // stored.
                if (strVal == AcgResources.ID_NA)
                {
                    return longDateTime;
                }
                else
                {
                    string dateText = value.ToString();
                    
                    // For Hebrew, remove the LRM characters from the entered string
                    if (CultureInfo.CurrentCulture.Name.ToLower() == "he")
                    {
                        int index;
                        // Every left-to-right mark is removed, not just the two that Convert
                        // inserts, so pasted text with extra marks also parses.
                        while ((index = dateText.IndexOf('\u200E')) >= 0)
                        {
                            dateText = dateText.Remove(index, 1);
                        }
                    }
                    // Parsing uses the current culture. If the text cannot be parsed, longDateTime
                    // stays 0, so invalid input is stored as no date instead of raising an error.
                    if (DateTime.TryParse(dateText, out dtDate))
                    {
                        // ToUniversalTime treats the parsed local time as local and shifts it back
                        // to UTC. This reverses the ToLocalTime step in Convert, so an unedited
                        // value goes back to the same ticks, to the nearest second shown by "G".
                        long.TryParse(dtDate.ToUniversalTime().Ticks.ToString(), out longDateTime);
                    }
                }
            }
            // Returns a boxed long in every path: 0 for N/A, for text that fails to parse, and for
            // any value that is not a string.
            return longDateTime;
        }
    }

    /// <summary>
    /// Converter class for MACAddress field.
    /// It converts MAC address to A2:77:C6:0D:C1:55 format & back
    /// </summary>
    public sealed class MACAddressConverter : IValueConverter
    {
        /// <summary>
        /// Converts MAC address to A2:77:C6:0D:C1:55 format
        /// </summary>
        /// <param name="value">format String received from Datasource</param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>MACAddress as string</returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The direct cast requires a string or null; a value of any other type throws here.
            String val = (String)value;
            String result = "";
            // Only a 12-character string is formatted. Null or any other length gives an empty
            // string.
            if (val != null && val.Length == 12)
            {
                // The six two-character groups are joined with colons, so "A277C60DC155" becomes
                // "A2:77:C6:0D:C1:55". Case and characters are kept as they are.
                result = val.Substring(0, 2) + ":" + val.Substring(2, 2) + ":" + val.Substring(4, 2) + ":" + val.Substring(6, 2) + ":" + val.Substring(8, 2) + ":" + val.Substring(10, 2);
            }
            // An empty string is the result for every input that is not exactly 12 characters
            // long.
            return result;
        }
        /// <summary>
        /// Converts XX:XX:XX:XX:XX:XX format string back to format String
        /// </summary>
        /// <param name="value">format XX:XX:XX:XX:XX:XX</param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast expects the edited text as a string; null is accepted and leads to the
            // empty result below.
            String val = (String)value;
            String result = "";
            // Only 17-character input is accepted, which is six pairs plus five separators.
            // Anything else converts back to an empty string.
            if (val != null && val.Length == 17)
            {
                // The pairs are taken at offsets 0, 3, 6, 9, 12 and 15, and the characters at 2,
                // 5, 8, 11 and 14 are dropped without being checked. For example,
                // "A2-77-C6-0D-C1-55" also yields "A277C60DC155".
                result = val.Substring(0, 2) + val.Substring(3, 2) + val.Substring(6, 2) + val.Substring(9, 2) + val.Substring(12, 2) + val.Substring(15, 2);
            }
            // Returns the 12-character form that Convert expects, or an empty string for rejected
            // input.
            return result;
        }
    }

    /// <summary>
    /// Converter class for  WiFiMACAddress field.
    /// It converts WiFiMACAddress MAC address to A2:77:C6:0D:C1:55 format & back
    /// </summary>
    public sealed class WiFiMACAddressConverter : IValueConverter
    {
        /// <summary>
        /// Converts WiFiMACAddress MAC address to A2:77:C6:0D:C1:55 format
        /// </summary>
        /// <param name="value">format String received from Datasource</param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>MACAddress as string</returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Shares its logic with MACAddressConverter: a non-string value throws on this cast,
            // and null is accepted.
            String val = (String)value;
            String result = "";
            // A 12-character value is split into six pairs joined by colons. Null or any other
            // length displays as an empty string.
            if (val != null && val.Length == 12)
            {
                result = val.Substring(0, 2) + ":" + val.Substring(2, 2) + ":" + val.Substring(4, 2) + ":" + val.Substring(6, 2) + ":" + val.Substring(8, 2) + ":" + val.Substring(10, 2);
            }
            return result;
        }
        /// <summary>
        /// Converts XX:XX:XX:XX:XX:XX format string back to format String
        /// </summary>
        /// <param name="value">format XX:XX:XX:XX:XX:XX</param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Follows the same reverse steps as MACAddressConverter.ConvertBack, removing the
            // separators.
            String val = (String)value;
            String result = "";
            // Only 17-character text is accepted. The characters at offsets 2, 5, 8, 11 and 14 are
            // dropped whatever they are, and any other length gives an empty string.
            if (val != null && val.Length == 17)
            {
                result = val.Substring(0, 2) + val.Substring(3, 2) + val.Substring(6, 2) + val.Substring(9, 2) + val.Substring(12, 2) + val.Substring(15, 2);
            }
            return result;
        }
    }

    
}
