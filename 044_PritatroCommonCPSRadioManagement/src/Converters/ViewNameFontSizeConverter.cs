/*
 * Adds an offset, given as a string ConverterParameter, to a double font size. For example, 12.0
 * with "2" gives 14.0, while an unparsable or null parameter leaves 12.0 unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Converters
{
    #region ViewNameFontSizeConverter

    public class ViewNameFontSizeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // A non-null value that is not a boxed double throws InvalidCastException, and so does
            // a parameter that is not a string. The parameter is parsed with the current culture.
            double fontSize = (double)value;
            double increaseValue;
            if (double.TryParse((string)parameter, out increaseValue))
            {
                return fontSize + increaseValue;
            }
            else
            {
                return fontSize;
            }
        }

        public object ConvertBack(
            object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }

    #endregion
}
