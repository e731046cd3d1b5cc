/*
 * Maps a UserOperationType to its localized button or title text from Resources, for one-way
 * display only, since ConvertBack throws. A null value and any enum member not listed in the
 * switch both fall back to the RMC_Action_Select text, so an unset operation reads as a prompt to
 * choose an action.
 */
using System;
using System.Windows.Data;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    /// <summary>
    /// Converts a <see cref="UserOperationType"/> into a prefined UI Text
    /// </summary>
    public class UserOperationToUiTextConverter : IValueConverter
    {
        /// <summary>
        /// Returns a pre-defined text string base on the UserOperation
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null means no operation is chosen yet, and this check must run before the cast,
            // because unboxing null throws.
            if (value == null)
            {
                return Resources.RMC_Action_Select;
            }

            // The cast expects a boxed UserOperationType; a boxed value of an unrelated type
            // throws InvalidCastException here.
            var operationType = (UserOperationType)value;

            switch (operationType)
            {
                case UserOperationType.Open:
                    return Resources.CPS2_Button_Label_Open;
                case UserOperationType.Read:
                    return Resources.CPS2_Button_Label_Read;
                case UserOperationType.Write:
                    return Resources.CPS2_Button_Label_Write;
                case UserOperationType.Clone:
                    return Resources.CPS2_Button_Label_Clone;
                case UserOperationType.Update:
                    return Resources.CPS2_Button_Label_Update;
                case UserOperationType.Recover:
                    return Resources.Windows_RecoverButton;
                case UserOperationType.RegisterDeviceLicenses:
                    return Resources.CPS2_Register_Device_Licenses_Title;
                case UserOperationType.Activation:
                    return Resources.CPS2_Action_Activate;
                case UserOperationType.VoicebannerImport:
                    return Resources.CPS2_Import_Voice_Announcement;
                case UserOperationType.LogSetting:
                    return Resources.CPS2_LogSetting;
                // Any member not matched above gets the same prompt text as null.
                default:
                    return Resources.RMC_Action_Select;
            }
        }

        /// <summary>
        /// Bindings that use this converter must be one-way, because a two-way binding would throw
        /// here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }


    }

}
