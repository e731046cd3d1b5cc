using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Whether the fields of a row are valid: the values come in pairs, a field's IsVisible and
    /// IsValid, and a hidden field does not count.
    /// </summary>
    public class FieldsToIsValidConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            for (int i = 0; i + 1 < values.Length; i += 2)
            {
                if (values[i] is bool && (bool)values[i] && values[i + 1] is bool && !(bool)values[i + 1])
                {
                    return false;
                }
            }
            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
