using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SeldeTro;

namespace ConstraintHelper
{
    /// <summary>
    /// Class used to hide or show Outer Elements in the XamDataPresenter
    /// </summary>
    public class AppXamDataPresenterVisibilityConverter : IMultiValueConverter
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

                // Flags start at index 4; each may be boolean text or a Visibility value.
                for (int i = 4; i < values.Length; i++)
                {
                    if (values[i] != DependencyProperty.UnsetValue)
                    {
                        string needToCheck = values[i].ToString();
                        // Case-insensitive match on true or false text chooses bool parsing;
                        // anything else is treated as a Visibility.
                        if (needToCheck.ToUpper().CompareTo("TRUE") == 0 || needToCheck.ToUpper().CompareTo("FALSE") == 0)
                        {
                            isVisible = isVisible || bool.Parse(needToCheck);
                        }
                        else
                        {
                            // Visible maps to true; a value that is neither boolean text nor
                            // Visibility may fail the cast.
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
