namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// DateTime to String converter
    /// </summary>
    public class DateTimeConverter : IValueConverter
    {   /// <summary>
        /// Convert DateTime to String
        /// </summary>
        /// <param name="value">DateTime value</param>
        /// <param name="targetType">not used</param>
        /// <param name="parameter">not used</param>
        /// <param name="culture">not used</param>
        /// <returns>String type result</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime? dtConvert = value as DateTime?;
            string result = string.Empty;

            if (dtConvert.HasValue)
            {
                // The "G" format with invariant culture is used, for example 3/5/2024 14:07:09
                // becomes "03/05/2024 14:07:09". The display does not follow the user's locale,
                // and ConvertBack parses with the same culture so it can round-trip.
                result = dtConvert.Value.ToString("G", CultureInfo.InvariantCulture);
            }

            return result;
        }

        /// <summary>
        /// Convert String to DateTime
        /// </summary>
        /// <param name="value">String value</param>
        /// <param name="targetType">not used</param>
        /// <param name="parameter">not used</param>
        /// <param name="culture">not used</param>
        /// <returns>DateTime type result</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime? dtResult = null;
            string text = value as string;
            // Text that cannot be parsed returns null instead of throwing. An empty field also
            // returns null.
            try
            {
                if (!string.IsNullOrEmpty(text))
                {
                    dtResult = DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                }
            }
            catch (Exception)
            {
                // No Operation
            }

            return dtResult;
        }
    }
}
