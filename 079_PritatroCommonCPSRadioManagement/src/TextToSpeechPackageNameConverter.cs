using System;
using System.Windows;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    /// <summary>
    ///     This class does the conversion from a text-to-speech package name to its UI name.
    /// </summary>
    public class TextToSpeechPackageNameConverter : IMultiValueConverter
    {
        /// <summary>
        /// Only the first binding value is used; when set, it must be a string.
        /// </summary>
        public object Convert(object[] value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var resultStr = string.Empty;

            // Invalid when the first parameter is UnsetValue
            if (value[0] == DependencyProperty.UnsetValue)
            {
                return string.Empty;
            }

            resultStr = Utility.GenerateTTSGUIName((string)value[0]);
            
            return resultStr;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // This converter only works one way, so a binding through it must not write back.
            throw new NotSupportedException();
        }
    }
}
