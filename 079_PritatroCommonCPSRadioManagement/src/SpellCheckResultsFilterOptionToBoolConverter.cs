namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Windows.Data;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// This class is used to convert SpellCheckResultsFilterOption to bool.
    /// </summary>
    public class SpellCheckResultsFilterOptionToBoolConverter : IValueConverter
    {
        /// <summary>
        /// Used to convert the parameter value to SpellCheckResultsFilterOption
        /// </summary>
        /// <param name="value">the value of Filter Option</param>
        /// <param name="targetType">target Type</param>
        /// <param name="parameter">parameter of converter</param>
        /// <param name="culture">culture of convert</param>
        /// <returns>return true if the value is equal the parameter value</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Compares the enum's name with the parameter string, so the parameter must spell the
            // member exactly; a null value throws.
            return value.ToString().Equals(parameter);
        }

        /// <summary>
        /// Convert back bool to SpellCheckResultsFilterOption
        /// </summary>
        /// <param name="value">bool value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter of converter</param>
        /// <param name="culture">culture of convert</param>
        /// <returns>convert back SpellCheckResultsFilterOption from True and false</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returning null for an unchecked button leaves the filter unchanged only if the
            // binding ignores null; only the checked button picks the option.
            if (value.Equals(false))
            {
                return null;
            }

            // The parameter must be a string; an unknown name returns null.
            switch ((string)parameter)
            {
                case "All":
                   return SpellCheckResultsFilterOption.All;
                case "Errors":
                     return SpellCheckResultsFilterOption.Errors;                    
                case "Warnings":
                    return SpellCheckResultsFilterOption.Warnings;                    
                default:
                    break;            
            }
            return null;
        }
    }
}
