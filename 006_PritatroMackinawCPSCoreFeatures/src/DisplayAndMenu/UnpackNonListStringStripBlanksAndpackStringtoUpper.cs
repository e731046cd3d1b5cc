/*
 * WPF converter that removes trailing whitespace for display and, on write back, also upper-cases
 * using the current culture, so "abc  " stores "ABC" and null becomes an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    /// <summary>
    /// UnpackNonListStringStripBlanksAndpackStringtoUpper converter       
    /// </summary>     
    public sealed class UnpackNonListStringStripBlanksAndpackStringtoUpper : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToString(value).TrimEnd();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (System.Convert.ToString(System.Convert.ToString(value).TrimEnd()).ToUpper());
        }
    }
}
