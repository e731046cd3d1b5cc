/*
 * Converts a byte-coded SMA date into MM/dd/yyyy text for display, and converts that text back to
 * a byte. A byte of 0 and the Not_Applicable resource text stand for each other in both
 * directions. SMAConverter does the actual date math.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.ResourceRepository;
using CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    public class SmaDateToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var dateText = string.Empty;
            if (value != null)
                try
                {
                    var smaDate = System.Convert.ToByte(value);
                    // Zero carries no date, so it shows as the Not_Applicable text, which
                    // ConvertBack turns back into 0.
                    if (smaDate == 0)
                        dateText = Resources.Not_Applicable;
                    else
                        dateText = new SMAConverter().ConvertNumberToDateTimeString(smaDate, "MM/dd/yyyy", null);
                }
                catch (FormatException)
                {
                    // Input that ToByte can't parse also shows as Not_Applicable instead of
                    // failing the binding.
                    dateText = Resources.Not_Applicable;
                }

            return dateText;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Stays 0 for null, for Not_Applicable and for text that fails to parse, so all of
            // these write back as zero.
            byte release_date = 0;
            if (value != null && !Equals(value, Resources.Not_Applicable))
                try
                {
                    release_date = new SMAConverter().ConvertDateTimeStringToByte(value.ToString(), "MM/dd/yyyy", null);
                }
                catch (FormatException ex)
                {
                    LogManager.GetLogger(LoggerName.RMCLoggerName).Error(ex, "Invalid release date");
                }

            return release_date;
        }
    }
}
