using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Converters {

    /// <summary>
    /// Converts a collection of radio data to visibility by checking their change indicator
    /// </summary>
    public class RadiosChangeIndicatorToVisibilityConverter : IValueConverter {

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
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {

            // The parameter must be a ChangeIndicator enum name; anything unparsable collapses the
            // element before the radios are examined.
            ChangeIndicator targetChangeIndicator;
            // A non-string parameter makes this cast throw instead of collapsing.
            if (!Enum.TryParse((string)parameter, out targetChangeIndicator)) {
                return Visibility.Collapsed;
            }
            var radios = value as ObservableCollection<RadioBase>;
            if (radios != null) {
                // All is true for an empty collection, so with no radios selected the element is
                // Visible.
                bool isAllRadiosHave = radios.All(radio => HasChangeIndicator(radio, targetChangeIndicator));
                return isAllRadiosHave ? Visibility.Visible : Visibility.Collapsed;
            }
            return Visibility.Collapsed;
        }

        /// <summary>
        /// check if a radio has the target change indicator, return true or false.
        /// </summary>
        /// <param name="radio">The radio.</param>
        /// <param name="targetChangeIndicator">The target change indicator.</param>
        /// <returns>Return if the indicator is contained in radio's change indicators</returns>
        private static bool HasChangeIndicator(RadioBase radio, ChangeIndicator targetChangeIndicator) {
            // The radio's raw indicator value is reinterpreted as the flags enum, so its bits must
            // line up with ChangeIndicator.
            var radioChangeIndicators = (ChangeIndicator)radio.ChangeIndicator;
            // If the parsed target combines several flags, every one of them must be set.
            return radioChangeIndicators.HasFlag(targetChangeIndicator);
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
        /// <exception cref="System.NotImplementedException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // One-way only; writing back throws.
            throw new NotImplementedException();
        }
    }
}
