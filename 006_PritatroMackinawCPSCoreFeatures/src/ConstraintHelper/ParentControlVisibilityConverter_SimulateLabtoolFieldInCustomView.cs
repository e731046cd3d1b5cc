using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SeldeTro;

namespace ConstraintHelper
{
    public class ParentControlVisibilityConverter_SimulateLabtoolFieldInCustomView : IMultiValueConverter
    {
        /// <summary>
        /// Convert method.
        /// </summary>
        /// <param name="values">
        /// - values[0]: Application Mode
        /// - values[1]: Is Visible
        /// - values[2]: Is visible in View
        /// - values[3]: Default Value (Is Hidden). This will ADD to the visibility. Don't use yet.
        /// - values[4] to .. Show or hide inner elements, OR (|) these conditions, the result will be combined with the other visibility conditions.
        /// </param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue)
            {
                // If in Design mode, return and do nothing
                return false;
            }
            // Check if values[0-3] are not null
            if (values[0] != DependencyProperty.UnsetValue && values[1] != DependencyProperty.UnsetValue &&
                values[2] != DependencyProperty.UnsetValue && values[3] != DependencyProperty.UnsetValue)
            {
                // VIEW mode with visible true hides when visible in view is true, otherwise falls
                // back to the default flag in values[3].
                if ((ApplicationMode)values[0] == ApplicationMode.VIEW && bool.Parse(values[1].ToString()) == true)
                {
                    if (bool.Parse(values[2].ToString()) == true)
                    {
                        return false;
                    }
                    return bool.Parse(values[3].ToString());
                }
                else if ((ApplicationMode)values[0] == ApplicationMode.EDIT)
                {
                    // Show all in EDIT mode except custom editor
                    if (AppInfoManager.AppType == ApplicationType.CUSTOM_PAK_TOOL)
                    {
                        // EDIT mode shows everything except in the custom pak tool application
                        // type.
                        return false;
                    }
                    return true;
                }
                else
                {
                    // Visible is false, nothing happened, return default visibility
                    return bool.Parse(values[3].ToString());
                }
            }
            // Any unset value among indexes 0 to 3 hides the element.
            return false;
        }

        /// <summary>
        /// ConvertBack method. Not Implemented
        /// </summary>
        /// <param name="value">Not used.</param>
        /// <param name="targetTypes">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns></returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
