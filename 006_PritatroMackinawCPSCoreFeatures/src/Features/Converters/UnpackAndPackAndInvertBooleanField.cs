using System;
using System.Globalization;
using System.Windows.Data;

namespace Features.Converters
{
    /// <summary>
    /// For a check box whose stored bit means the opposite of its label: stored true shows
    /// unchecked and a checked box stores false.
    /// </summary>
    public sealed class UnpackAndPackAndInvertBooleanField : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //here value == dbValue
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
        #endregion
    }
}
