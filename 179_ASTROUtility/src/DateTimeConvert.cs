using System;
using System.Globalization;

namespace ASTRO.Utility
{
    /// <summary>
    /// Dates the codeplug keeps as a number: the digits of year, month, day, hour, minute and
    /// second, 20240307140500 for 2024-03-07 14:05:00.
    /// </summary>
    public static class DateTimeConvert
    {
        private const string NumberFormat = "yyyyMMddHHmmss";
        private const string TextFormat = "yyyy-MM-dd HH:mm:ss";

        public static long Parse_String2longDateTime(string dateTime)
        {
            return long.Parse(DateTime.Parse(dateTime, CultureInfo.InvariantCulture).ToString(NumberFormat, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        public static long Parse_DateTime2Long(DateTime dateTime)
        {
            return long.Parse(dateTime.ToString(NumberFormat, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        public static string longDateTime2String(long dateTime)
        {
            return DateTime.ParseExact(dateTime.ToString(CultureInfo.InvariantCulture), NumberFormat, CultureInfo.InvariantCulture).ToString(TextFormat, CultureInfo.InvariantCulture);
        }
    }
}
