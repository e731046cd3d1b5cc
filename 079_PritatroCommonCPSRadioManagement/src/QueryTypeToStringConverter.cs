using System;
using System.Globalization;
using System.Windows.Data;
using static Pritatro.CommonCPS.RadioManagement.ConvertorExtensions.Enum2ResourceString;

namespace Pritatro.CommonCPS.RadioManagement.Converters {
    using Server = Pritatro.CommonCPS.Server.CommonDBConstants;

    /// <summary>
    /// Convert a query type to string
    /// </summary>
    public class QueryTypeToStringConverter : IValueConverter {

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
            // The cast throws when the value is null or not a DataMiningQueryType.
            return DataMiningQueryTypeConverter.GetResouce((Server.DataMiningQueryType)value);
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
            // Reverses the display text to a query type; value.ToString() throws on null, and
            // matching depends on the resource text of the current language.
            return DataMiningQueryTypeConverter.GetQueryType(value.ToString());
        }
    }
}
