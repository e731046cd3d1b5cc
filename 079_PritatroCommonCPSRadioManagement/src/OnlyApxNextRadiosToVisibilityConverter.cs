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
    /// Convert a collection of radios to visibility for multi-select ApxNext radio specific notation
    /// </summary>
    public class OnlyApxNextRadiosToVisibilityConverter : IValueConverter {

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
            // Only an ObservableCollection of RadioBase is recognised; any other collection type,
            // or null, falls through to Collapsed.
            var radios = value as ObservableCollection<RadioBase>;
            if (radios != null) {
                // The Count check matters because All returns true on an empty collection, so
                // without it no selection would show the ApxNext notation.
                bool isApxNextRadios = radios.Count > 0 && radios.All(IsAmpRadio);
                return isApxNextRadios ? Visibility.Visible: Visibility.Collapsed;
            }
            return Visibility.Collapsed;
        }

        /// <summary>
        /// determine if a radio is an ApxNext radio
        /// </summary>
        /// <param name="radio">The radio.</param>
        /// <returns>Return if a radio is an ApxNext radio</returns>
        private static bool IsAmpRadio(RadioBase radio) {
            // A radio with no product family is treated as not ApxNext, so one such radio in the
            // selection hides the element.
            if (radio.ProductFamily.HasValue) {
                // HasFlag tests a bit, so a family value combining ApxNext with other flags still
                // counts as ApxNext.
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
            // One-way only; a two-way binding that writes back will throw here.
            throw new NotImplementedException();
        }
    }
}
