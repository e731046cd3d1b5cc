using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility.Converters
{
    /// <summary>
    /// Checks the filter button whose parameter names the current filter option of a container
    /// view; a button checked gives its option back, of the bound property's enum type, and one
    /// unchecked gives nothing.
    /// </summary>
    public class FilterOptionToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && value.ToString() == (string)parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((bool)value && targetType.IsEnum && Enum.IsDefined(targetType, (string)parameter))
            {
                return Enum.Parse(targetType, (string)parameter);
            }
            return Binding.DoNothing;
        }
    }
}
