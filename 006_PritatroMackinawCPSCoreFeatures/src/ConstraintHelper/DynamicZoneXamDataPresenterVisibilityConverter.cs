using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SeldeTro;

namespace ConstraintHelper
{
    /// <summary>
    /// Class used to set Visibility of DynamicZoneXamDataPresenter.
    /// </summary>
    public class DynamicZoneXamDataPresenterVisibilityConverter : IMultiValueConverter
    {
        /// <summary>
        /// Convert method.
        /// </summary>
        /// <param name="values">
        /// - values[0]: Application Mode
        /// - values[1]: Is Visible
        /// - values[2]: Is visible in View
        /// - values[3]: is Differentiated UserView Visible
        /// - values[4]: is true, if parent is AC3rdParty Receive or Send Msg
        /// - values[5] to .. Show or hide inner elements, OR (|) these conditions, the result will be combined with the other visibility conditions.
        /// </param>
        /// <param name="targetType">not used.</param>
        /// <param name="parameter">not used.</param>
        /// <param name="culture">not used.</param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue)
            { // If in Design mode, return and do nothing
                return false;
            }
            // Stores whether or not to show the part of the XamDataPresenter.
            bool isVisible = false;

            // Converter used to change Visibility.Visible to true, and Visibility.Hidden and Visibility.Collapsed to false
            IValueConverter visibilityConverter = new BooleanToVisibilityConverter();

            // Check if values[0-3] are not null
            if (values[0] != DependencyProperty.UnsetValue && values[1] != DependencyProperty.UnsetValue &&
                values[2] != DependencyProperty.UnsetValue && values[3] != DependencyProperty.UnsetValue)
            {
                // Check if the Mode is VIEW, visible and visible in the current view
                // If this is the case, don't show the XamDataPresenters. Help view should solve it.
                if ((ApplicationMode)values[0] == ApplicationMode.VIEW && bool.Parse(values[1].ToString()) && !bool.Parse(values[2].ToString()))
                {
                    return false;
                }

                // When values[4] is unset the flag loop does not run, so the result is false.
                if (values[4] != DependencyProperty.UnsetValue)
                {
                    // Return false, if parent is AC3rd party Notification Receive / Send Msg
                    if ((bool)values[4] == true)
                    {
                        // A true parent flag hides the element whatever the other flags say; the
                        // cast needs a boxed bool.
                        return false;
                    }

                    // Check if current view is certain given views.
                    for (int i = 5; i < values.Length; i++)
                    {
                        if (values[i] != DependencyProperty.UnsetValue)
                        {
                            // Visible maps to true and Hidden or Collapsed to false; any true
                            // entry makes the element shown.
                            isVisible = isVisible || ((bool)visibilityConverter.ConvertBack(values[i], null, null, culture));
                        }
                    }
                }
            }
            return isVisible;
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
