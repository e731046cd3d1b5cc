using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using System;
using System.Globalization;
using System.Windows.Data;
using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    /// <summary>
    /// <para>This converter performs conversions between ASK.Interface.KeyType enumeration and string values, using resources.</para>
    /// </summary>
    public class KeyTypeToStringConverter : IValueConverter
    {
        /// <summary>
        /// Converts a KeyType enumeration value into a string value using resources.
        /// </summary>
        /// <param name="value">KeyType enumeration to convert.</param>
        /// <param name="targetType">Not used. Always a 'string'.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>
        /// <para>Resource string where the key is the KeyType enumeration value.</para>
        /// </returns>
        public Object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Null is not checked here, so a null or non-KeyType value throws InvalidCastException
            // during unboxing. The text comes from a shared lookup, not from the enum name.
            return Enum2ResourceString.KeyTypeAndResouceConverter.GetResouce((ASK.Interface.KeyType)value);
        }

        /// <summary>
        /// Converts a string into a KeyType enumeration value.
        /// </summary>
        /// <param name="value">Text representation of a KeyType enumeration value.</param>
        /// <param name="targetType">Not used. Always a 'KeyType'.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>
        /// <para>KeyType matching the text.</para>
        /// </returns>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Any non-string value becomes null before the lookup, so how it is handled depends
            // entirely on GetKeyType.
            return Enum2ResourceString.KeyTypeAndResouceConverter.GetKeyType(value as string);
        }

    }
}
