/*
 * WPF binding converter that maps a FilterOption value to a radio-button style bool and back, with
 * the converter parameter naming the option a control stands for.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    internal class FilterOptionToBoolConverter : IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // True when the value's text equals the parameter, e.g. FilterOption.SAC with the
            // parameter "SAC".
            return value.ToString() == (string)parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // An unchecked control yields null, so clearing one button never writes an option
            // back; only the parameters SAC and TGSA map to values.
            if (!(bool)value)
            {
                return null;
            }

            switch ((string)parameter)
            {
                case "SAC":
                    return FilterOption.SAC;
                case "TGSA":
                    return FilterOption.TGSA;
                default:
                    return null;
            }
        }

        #endregion
    }
}
