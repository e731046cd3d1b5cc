/*
 * Reverses the text of a bound value in both directions through Utility helpers, but only when the
 * thread's current culture name begins with "ar". In any other culture the value's string form
 * passes through unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

using SeldeTro;


namespace ConstraintHelper
{
    public class ReverseConverter : IValueConverter
    {
        // this function is Localization aware and reverses the characters
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string valStr = value.ToString();
            // The check reads CultureInfo.CurrentCulture, not the culture argument, so the culture
            // a binding passes in has no effect. Empty strings are returned as they are.
            if (CultureInfo.CurrentCulture.Name.ToLower().StartsWith("ar"))
            {
                if (!string.IsNullOrEmpty(valStr))
                    valStr = Utility.reverseConverter(valStr);
            }
            return valStr;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string valStr = value.ToString();
            if (CultureInfo.CurrentCulture.Name.ToLower().StartsWith("ar"))
            {
                if (!string.IsNullOrEmpty(valStr))
                    valStr = Utility.reverseConverterBack(valStr);
            }
            return valStr;
        }

    }
}
