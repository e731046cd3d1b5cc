namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Windows.Data;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// This class is used to convert SaveAsSetOption to bool.
    /// </summary>
    public class SaveAsSetOptionToBoolConverter : IValueConverter
    {
        /// <summary>
        /// Used to convert the parameter's value to SaveAsSetOption
        /// </summary>
        /// <param name="value">the value of SaveAsSetOption</param>
        /// <param name="targetType">target Type</param>
        /// <param name="parameter">parameter of converter</param>
        /// <param name="culture">culture of convert</param>
        /// <returns>return true if the value is equal the parameter value</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value.ToString().Equals(parameter);
        }

        /// <summary>
        /// Convert back bool to SaveAsSetOption
        /// </summary>
        /// <param name="value">bool value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter of converter</param>
        /// <param name="culture">culture of convert</param>
        /// <returns>convert back SaveAsSetOption from True and false</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // An unchecked button writes nothing back; a non-string parameter throws and an
            // unknown name returns null.
            if (value is bool && !(bool)value)
            {
                return Binding.DoNothing;
            }
            switch ((string)parameter)
            {
                case "Save":
                    return SaveAsSetOption.Save;
                case "SaveAndAssignToCurrentConfiguration":
                    return SaveAsSetOption.SaveAndAssignToCurrentConfiguration;
                case "SaveAndAssignToRelatedConfigurations":
                    return SaveAsSetOption.SaveAndAssignToRelatedConfigurations;
                default:
                    break;            
            }
            return null;
        }
    }
}
