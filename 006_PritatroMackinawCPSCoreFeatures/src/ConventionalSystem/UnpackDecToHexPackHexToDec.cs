using System;
using System.Linq;
using System.Windows.Data;
using System.Globalization;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    /// <summary>
    /// This class is IValueConverter to convert between UI value and data value for fields
    /// which should display as decimal format on UI, but should store as hexdecimal in data.
    /// </summary>
    public sealed class UnpackDecToHexPackHexToDec : IValueConverter
    {
        /// <summary>
        /// This function is Method for converting UI Value.
        /// </summary>
        /// <param name="value">value that comes from binding source.</param> 
        /// <param name="targetType">The type of the binding target property.</param> 
        /// <param name="parameter">The converter parameter to use.</param> 
        /// <param name="culture">The culture to use in the converter.</param> 
        /// <returns>value that will displayed in the ListView.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {            
            // Throws if the bound value is not a boxed int. Shows it as uppercase hex with no
            // prefix, for example 255 becomes "FF".
            return ((int)value).ToString("X", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// This function is Method for converting Data Value.
        /// </summary>
        /// <param name="value">value that comes from binding source.</param> 
        /// <param name="targetType">The type to convert to.</param> 
        /// <param name="parameter">The converter paramater to use.</param> 
        /// <param name="culture">The culture to use in the converter.</param> 
        /// <returns>value format that store in Data.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Non-hex text, or an empty field, raises an error rather than storing 0.
            // The text is parsed as hex without a "0x" prefix, so "FF" becomes 255.
            if (!int.TryParse((string)value, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int parsedValue))
            {
                throw new FormatException();
            }
            return parsedValue;
        }
    }
}
