using System;
using System.Globalization;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    /// <summary>
    ///     This class does the conversion from ScheduledJobType enum to bool
    /// </summary>
    public class ScheduledJobTypeToBoolConverter : IValueConverter
    {
        /// <summary>
        ///     This method converts a ScheduledJobType to bool based on enum string value
        /// </summary>
        /// <param name="value">System.Object</param>
        /// <param name="targetType">System.Type</param>
        /// <param name="parameter">System.Object</param>
        /// <param name="culture">CultureInfo</param>
        /// <returns>bool </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // True only for the radio button whose parameter text equals the enum member name, so
            // each button's parameter must match a ScheduledJobType name exactly.
            return value.ToString() == (string)parameter;
        }

        /// <summary>
        /// An unchecked button changes nothing; otherwise the parameter picks the job type.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is bool) || !(bool)value)
                return Binding.DoNothing;
            switch ((string)parameter)
            {
                case "Read":
                    return ScheduledJobType.Read;
                case "Switchover":
                    return ScheduledJobType.Switchover;
                case "Write":
                    return ScheduledJobType.Write;
                case "FactoryReset":
                    return ScheduledJobType.FactoryReset;
                // A parameter that names no job type yields null.
                default:
                    return null;
            }
        }
    }
}
