namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    #region Using Directives

    using System;
    using System.Windows.Data;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using System.Globalization;

    #endregion Using Directives

    /// <summary>
    /// ImportRadiosOverrideOptionToBoolConverter
    /// </summary>
    public class ImportRadiosOverrideOptionToBoolConverter : IValueConverter
    {
        /// <summary>
        /// Convert
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null means no option is selected, so every radio button in the group shows
            // unchecked.
            if (value == null)
            {
                return false;
            }

            // parameter must be the exact OverwriteOption member name.
            if (value.ToString() == (string)parameter)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Convert back
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // When the button becomes unchecked nothing is written back; otherwise the option
            // named by parameter is returned. An unknown parameter returns null.
            if (value is bool && !(bool)value)
            {
                return Binding.DoNothing;
            }
            switch ((string)parameter)
            {
                case "Overwrite_Always":
                    return OverwriteOption.Overwrite_Always;
                case "Overwrite_FlashCode_NOChange":
                    return OverwriteOption.Overwrite_FlashCode_NOChange;
                case "Overwrite_Never":
                    return OverwriteOption.Overwrite_Never;
                default:
                    return null;
            }
        }
    }
}
