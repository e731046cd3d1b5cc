using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    /// <summary>
    /// <para>This converter performs conversions between JobStatus enumeration and string values, using resources.</para>
    /// </summary>
    public class JobStatusToStringConverter : IValueConverter
    {
        /// <summary>
        /// Converts a JobStatus enumeration value into a string value using resources.
        /// </summary>
        /// <param name="value">JobStatus enumeration to convert.</param>
        /// <param name="targetType">Not used. Always a 'string'.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>
        /// <para>Resource string where the key is the JobStatus enumeration value, or String.Empty.</para>
        /// </returns>
        public Object Convert(Object value, System.Type targetType, Object parameter, CultureInfo culture)
        {
            // A null value shows as empty text; without this check the unboxing cast below would
            // throw.
            if (value == null)
                return string.Empty;

            // The value must be a boxed UIJobStatus even though the class is named for JobStatus;
            // any other type throws InvalidCastException.
            return ((UIJobStatus)value).ToResourceString();
        }

        /// <summary>
        /// Converts a string into a JobStatus enumeration value.
        /// </summary>
        /// <param name="value">Text representation of a JobStatus enumeration value.</param>
        /// <param name="targetType">Not used. Always a 'JobStatus'.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>
        /// <para>JobStatus, or String.Empty.</para>
        /// </returns>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            UIJobStatus myStatus;

            // The parse ignores case and matches UIJobStatus member names or numbers, so localized
            // display text does not parse back.
            if (Enum.TryParse<UIJobStatus>(value as string, true, out myStatus))
                return myStatus;

            // When parsing fails an empty string is returned in place of a UIJobStatus.
            return string.Empty;
        }

    }
}
