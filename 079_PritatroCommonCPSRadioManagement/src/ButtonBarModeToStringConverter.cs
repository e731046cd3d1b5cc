namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    #region Using Directives
    using System;

    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
    using System.Globalization;

    #endregion Using Directives

    /// <summary>
    /// Defines Converter used to convert buttonbar mode enum value to corresponding resource string.
    /// </summary>
    public class ButtonBarModeToStringConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Converts given buttonbar mode enum to corresponding resource string.
        /// </summary>
        /// <param name="value">buttonbarmode enum</param>
        /// <param name="targetType">target</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>resource string</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast requires a boxed ButtonBarModeEnum. Any other type throws
            // InvalidCastException, and null throws NullReferenceException, so the binding source
            // must always supply this enum.
            return Enum2ResourceString.ButtonBarModeConverter.GetResouce((ButtonBarModeEnum)value);
        }

        /// <summary>
        /// Converts given buttonbar mode string to corresponding enum value.
        /// </summary>
        /// <param name="value">buttonbar mode string</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>buttonbarmode enum</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // value must not be null, because ToString is called on it directly. The text must be
            // one of the resource strings that GetResouce produces, so that the lookup can map it
            // back to an enum member.
            return Enum2ResourceString.ButtonBarModeConverter.GetQueryType(value.ToString());
        }
    }
}
