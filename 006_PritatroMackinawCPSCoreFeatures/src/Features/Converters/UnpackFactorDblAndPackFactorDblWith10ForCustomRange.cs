/*
 * Converts between a stored integer counting tenths and its displayed decimal text: Convert
 * divides by ten, and ConvertBack parses text with either '.' or ',' as the mark, allows at most
 * one digit after it and multiplies by ten, so 25 shows as 2.5 and "2,5" stores as 25.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Features.Converters
{
    public sealed class UnpackFactorDblAndPackFactorDblWith10ForCustomRange : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>
        /// value must be a boxed int; ToString uses the current culture, so the decimal mark shown
        /// follows it.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //here value == dbValue
            return ((int)value / 10.0).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            char separator = ' ';
            // The parse reads either '.' or ',' as the decimal separator, so it runs before the
            // separator is found and throws on text it cannot read.
            double uiValue = double.Parse(value.ToString().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
            if (value.ToString().Contains("."))
            {
                separator = '.';
            }
            else if (value.ToString().Contains(","))
            {
                separator = ',';
            }
            string strValue = value.ToString();
            // Whole numbers such as "7" have no separator, skip the digit check and store as 70,
            // while "2.55" (two digits) or "2." (none) throw.
            if (separator != ' ')
            {
                int decimalLength = strValue.Substring(strValue.IndexOf(separator) + 1).Length;
                if(decimalLength > 1 || decimalLength <= 0)
                {
                    throw new ArgumentException(CommonResources.AcgResources.ID_UIVALUENOTONSTEP);
                }
            }
            return (int)(uiValue * 10.0);
        }
        #endregion
    }
}
