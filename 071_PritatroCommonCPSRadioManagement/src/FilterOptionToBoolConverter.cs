using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    /// <summary>
    /// Checks the filter button whose parameter names the current FilterOption; a button checked
    /// gives its option back, one unchecked gives nothing.
    /// </summary>
    internal class FilterOptionToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.ToString() == (string)parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            FilterOption option;
            if ((bool)value && Enum.TryParse((string)parameter, out option))
            {
                return option;
            }
            return Binding.DoNothing;
        }
    }
}
