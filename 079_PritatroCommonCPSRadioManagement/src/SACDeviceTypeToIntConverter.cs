using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Converters {
    using Server = Pritatro.CommonCPS.Server.CommonDBConstants;

    /// <summary>
    /// Convert Device Type for SAC site to Int
    /// </summary>
    public class SACDeviceTypeToIntConverter : IValueConverter {

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // The returned int is an index, so this order must match the list of choices bound to
            // it and the reverse mapping.
            switch ((Server.SACDeviceType)value) {
                case Server.SACDeviceType.PRIMARY:
                    return 0;
                case Server.SACDeviceType.BACKUP:
                    return 1;
                case Server.SACDeviceType.SECONDARY:
                    return 2;
                case Server.SACDeviceType.TERTIARY:
                    return 3;
                case Server.SACDeviceType.None:
                    return 4;
                default:
                    // An undefined device type value throws rather than picking an index.
                    throw new NotImplementedException("error");
            }
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // The unboxing cast needs a boxed int; an index outside 0 to 4 throws.
            switch ((int)value) {
                case 0:
                    return Server.SACDeviceType.PRIMARY;
                case 1:
                    return Server.SACDeviceType.BACKUP;
                case 2:
                    return Server.SACDeviceType.SECONDARY;
                case 3:
                    return Server.SACDeviceType.TERTIARY;
                case 4:
                    return Server.SACDeviceType.None;
                default:
                    throw new NotImplementedException("error");
            }
        }
    }
}
