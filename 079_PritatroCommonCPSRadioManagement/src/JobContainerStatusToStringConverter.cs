using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    /// <summary>
    /// <para>This converter performs conversions between JobContainerStatus enumeration and string values, using resources.</para>
    /// </summary>
    public class JobContainerStatusToStringConverter : IValueConverter
    {
        /// <summary>
        /// Converts a JobContainerStatus enumeration value into a string value using resources.
        /// </summary>
        /// <param name="value">JobContainerStatus enumeration to convert.</param>
        /// <param name="targetType">Not used. Always a 'string'.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>
        /// <para>Resource string where the key is the JobContainerStatus enumeration value, or String.Empty.</para>
        /// </returns>
        public Object Convert(Object value, System.Type targetType, Object parameter, CultureInfo culture)
        {
            // A null binding source shows as empty text instead of reaching the cast, which would
            // throw on null.
            if (value == null)
                return string.Empty;

            // The cast is unboxing, so any value that is not a boxed JobContainerStatus throws
            // InvalidCastException.
            return ((JobContainerStatus)value).ToResourceString();
        }

        /// <summary>
        /// Converts a string into a JobContainerStatus enumeration value.
        /// </summary>
        /// <param name="value">Text representation of a JobContainerStatus enumeration value.</param>
        /// <param name="targetType">Not used. Always a 'JobContainerStatus'.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>
        /// <para>JobContainerStatus, or String.Empty.</para>
        /// </returns>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            JobContainerStatus myStatus;

            // Parsing ignores case and takes the enum member name or a numeric string, not the
            // localized text that Convert produced. A non-string or null value makes the parse
            // fail.
            if(Enum.TryParse<JobContainerStatus>(value as string, true, out myStatus))
                return myStatus;

            // On failure an empty string goes back to the binding instead of a JobContainerStatus,
            // so the target must tolerate a value of the wrong type.
            return string.Empty;
        }

    }
}
