using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Converters {

    /// <summary>
    /// Convert a collection of radios to visibility for single-select ApxNext radio specific notation
    /// </summary>
    public class OnlySingleApxNextRadioToVisibilityConverter : IValueConverter {

        /// <summary>
        /// Converts the value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Any value that is not an ObservableCollection of RadioBase, including null, gives
            // Collapsed.
            var radios = value as ObservableCollection<RadioBase>;
            if (radios != null) {
                // Visible only for exactly one selected radio; zero or several radios collapse the
                // element even if all are ApxNext.
                bool isApxNextRadio = radios.Count == 1 && radios.All(IsAmpRadio);
                return isApxNextRadio ? Visibility.Visible: Visibility.Collapsed;
            }
            return Visibility.Collapsed;
        }

        /// <summary>
        /// determine if a radio is an ApxNext radio
        /// </summary>
        /// <param name="radio">The radio.</param>
        /// <returns>Return if a radio is an ApxNext radio</returns>
        private static bool IsAmpRadio(RadioBase radio) {
            // A radio whose product family is unset never counts as ApxNext.
            if (radio.ProductFamily.HasValue) {
                // Bit test, so combined family flags that include ApxNext still match.
                return radio.ProductFamily.Value.HasFlag(ProductFamily.ApxNext);
            }
            return false;
        }

        /// <summary>
        /// Converts the back.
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
            // One-way only; writing back through this converter throws.
            throw new NotImplementedException();
        }
    }
}
