/*
 * Binding converter that inverts a flag: it returns false when the first bound value is set and
 * reads as true, and true otherwise, including when that value is unset; converting back returns
 * null.
 */
using System;
using System.Windows.Data;
using System.Windows;


namespace SpecialFeatures.Ucl.Contact
{
    public class ContactChildTableVisibityConverter : IMultiValueConverter
    {

        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Boolean.Parse throws if the value's text is neither true nor false.
            if (values[0] != DependencyProperty.UnsetValue && Boolean.Parse(values[0].ToString()))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
