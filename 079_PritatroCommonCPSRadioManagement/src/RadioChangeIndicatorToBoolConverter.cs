using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Converters {

    /// <summary>
    /// IValueConverter convert to bool if radio change indicators contain a specific indicator
    /// </summary>
    public class RadioChangeIndicatorToBoolConverter : IValueConverter {

        /// <summary>
        /// Converts the specified indicator.
        /// </summary>
        /// <param name="value">The indicator.</param>
        /// <param name="targetType">The target type.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // The unboxing cast requires a boxed int; null or another numeric type throws.
            int radioChangeIndicator = (int)value;
            // The parameter names the indicator to test and must be one of the exact
            // case-sensitive names below.
            var targetIndicator = (string)parameter;
            // Each name maps to one bit of the indicator mask, for example a value of 0x3 sets
            // both Codeplug (0x1) and Firmware (0x2).
            switch (targetIndicator) {
                case "Codeplug":
                    return (radioChangeIndicator & 0x1) == 0x1;
                case "Firmware":
                    return (radioChangeIndicator & 0x2) == 0x2;
                case "VoiceAnnouncement":
                    return (radioChangeIndicator & 0x4) == 0x4;
                case "LanguagePack":
                    return (radioChangeIndicator & 0x8) == 0x8;
                case "ASTROFlashCode":
                    return (radioChangeIndicator & 0x10) == 0x10;
                case "ProvisioningPackage":
                    return (radioChangeIndicator & 0x80) == 0x80;
                case "APKApplication":
                    return (radioChangeIndicator & 0x100) == 0x100;
                case "TextToSpeech":
                    return (radioChangeIndicator & 0x400) == 0x400;
                case "Certificate":
                    return (radioChangeIndicator & 0x1000) == 0x1000;
                // Unknown sits at 0x40, between the ASTROFlashCode and ProvisioningPackage bits,
                // not after the last one.
                case "Unknown":
                    return (radioChangeIndicator & 0x40) == 0x40;
                // An unrecognised parameter name reports the indicator as absent rather than
                // throwing.
                default:
                    return false;
            }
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
