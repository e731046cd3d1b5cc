namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Windows.Data;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// This class is used to convert CopyAndAssignSetOption to bool.
    /// </summary>
    public class CopySetOptionToBoolConverter : IValueConverter
    {
        /// <summary>
        /// Used to convert the parameter's value to CopyAndAssignSetOption
        /// </summary>
        /// <param name="value">the value of CopyAndAssignSetOption</param>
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
        /// Convert back bool to CopyAndAssignSetOption
        /// </summary>
        /// <param name="value">bool value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter of converter</param>
        /// <param name="culture">culture of convert</param>
        /// <returns>convert back CopyAndAssignSetOption from True and false</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // An unchecked button writes nothing back, so only the newly checked button sets the
            // option.
            if (value is bool && !(bool)value)
            {
                return Binding.DoNothing;
            }
            switch ((string)parameter)
            {
                case "Copy":
                    return CopyAndAssignSetOption.Copy;
                case "CopyAndAssignToCurrentConfiguration":
                    return CopyAndAssignSetOption.CopyAndAssignToCurrentConfiguration;
                case "CopyAndAssignToRelatedConfigurations":
                    return CopyAndAssignSetOption.CopyAndAssignToRelatedConfigurations;
                default:
                    break;            
            }
            return null;
        }
    }
}
