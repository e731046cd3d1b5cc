/*
 * Chooses a notification icon for each MessageLevel and returns the pack URI string of a PNG in
 * the icons assembly. The mapping is one way only, from level to icon.
 */
namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using BL.Core.Interface;

    /// <summary>
    /// Convert Value to Icon
    /// </summary>
    public class MessageLevelToIconConverter : IValueConverter
    {
        /// <summary>
        /// Converts MessageLevel enumerate to Icon.
        /// </summary>
        /// <param name="value">input value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture info</param>
        /// <returns>A icon</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed MessageLevel, and each of the four handled levels has its
            // own PNG.
            switch ((MessageLevel)value)
            {
                case MessageLevel.Error:
                    return "/Pritatro.CommonCPS.RadioManagement.Icons;component/notification_error.png";

                // ErrorAsWarning has an icon of its own, separate from both the Error and the
                // Warning icons.
                case MessageLevel.ErrorAsWarning:
                    return "/Pritatro.CommonCPS.RadioManagement.Icons;component/notification_errorAsWarning.png";

                case MessageLevel.Information:
                    return "/Pritatro.CommonCPS.RadioManagement.Icons;component/notification_information.png";

                case MessageLevel.Warning:
                    return "/Pritatro.CommonCPS.RadioManagement.Icons;component/notification_warning.png";

                // Any other level trips the debug assertion and yields null, so the binding target
                // receives no icon path.
                default:
                    Debug.Assert(false, "not supported");
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Two-way use is not supported, and ConvertBack always throws.
            throw new System.NotImplementedException();
        }
    }
}
