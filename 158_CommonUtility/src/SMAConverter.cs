using System;
using System.Globalization;

namespace CommonUtility
{
    /// <summary>
    /// The release date of a software maintenance agreement (SMA) in the one byte that carries it:
    /// the month counted from January 2000 (1 is January 2000, 255 is March 2021); 0 is no date.
    /// </summary>
    public class SMAConverter
    {
        private static readonly DateTime FirstMonth = new DateTime(2000, 1, 1);

        /// <summary>
        /// The first day of the number's month, in the given format.
        /// </summary>
        public string ConvertNumberToDateTimeString(byte number, string format, IFormatProvider provider)
        {
            if (number == 0)
            {
                throw new FormatException("0 holds no release date");
            }
            return FirstMonth.AddMonths(number - 1).ToString(format, provider ?? CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The number of the date's month; FormatException when the text is no date in the format or
        /// its month lies outside the byte's range.
        /// </summary>
        public byte ConvertDateTimeStringToByte(string value, string format, IFormatProvider provider)
        {
            DateTime date = DateTime.ParseExact(value, format, provider ?? CultureInfo.InvariantCulture);
            int number = (date.Year - FirstMonth.Year) * 12 + date.Month - FirstMonth.Month + 1;
            if (number < 1 || number > byte.MaxValue)
            {
                throw new FormatException("The release date lies outside the months a byte holds");
            }
            return (byte)number;
        }
    }
}
