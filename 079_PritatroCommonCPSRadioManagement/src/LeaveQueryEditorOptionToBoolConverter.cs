/*
 * Binds a LeaveQueryEditorOption to several bool targets, one per option name given as the
 * converter parameter.
 */
namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    using Pritatro.CommonCPS.RadioManagement.UIModels;

    public class LeaveQueryEditorOptionToBoolConverter : IValueConverter
    {
        public object Convert(object value,  Type targetType, object parameter, CultureInfo culture)
        {
            // The result is true when the option's text equals the parameter string, for example
            // Save with parameter Save.
            return value.ToString() == (string)parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unchecking a target leaves the source unchanged, so only the target switched to true
            // writes back an option.
            if (value is bool && !(bool)value)
            {
                return Binding.DoNothing;
            }

            switch ((string)parameter)
            {
                case "Discard" : return LeaveQueryEditorOption.NoSave;
                case "Save" : return LeaveQueryEditorOption.Save;
                case "SaveAsNew": return LeaveQueryEditorOption.SaveAsNew;
            }

            // A parameter other than the three known names gives null.
            return null;
        }
    }
}
