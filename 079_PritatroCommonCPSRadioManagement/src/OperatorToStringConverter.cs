using System;
using System.Globalization;
using System.Windows.Data;
using static Pritatro.CommonCPS.RadioManagement.ConvertorExtensions.Enum2ResourceString;

namespace Pritatro.CommonCPS.RadioManagement.Converters {
    using Server = Pritatro.CommonCPS.Server.CommonDBConstants;

    /// <summary>
    /// Turns a query operator into its display resource text and back, so both directions must
    /// agree on the same resource strings.
    /// </summary>
    public class OperatorToStringConverter : IValueConverter {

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
            // The cast throws if the bound value is null or not an Operator.
            return DataMiningOperatorConverter.GetResouce((Server.Operator)value);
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
            // Parses the displayed text back to an operator; value.ToString() throws on null, and
            // the result depends on the text matching a resource string for the current language.
            return DataMiningOperatorConverter.GetOperator(value.ToString());
        }
    }
}
