using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Global;
using Server = Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Converters {
    /// <summary>
    /// Shows or hides an element from a parameter of bracketed key:value conditions checked against
    /// the running mode, version and product family.
    /// </summary>
    public class RuntimeIdentifiersToVisibilityConverter : IValueConverter {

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
            // The PAC name is fixed to ASTRO, and the version compared is that of this assembly.
            return GetVisibility(parameter, "ASTRO", RuntimeInfo.ModeIdentifier.ToString().ToUpperInvariant(), Assembly.GetExecutingAssembly().GetName().Version.ToString(), RuntimeInfo.ProductFamily.ToString().ToUpperInvariant(), RuntimeInfo.IsMaintenanceMode);
        }

        public Visibility GetVisibility(object parameter, string currentPACName, string currentModeName, string currentVersionName, string currentFamilyName, bool isMaintenanceMode) {

            // No parameter means no conditions, and the element stays hidden.
            if (parameter == null) {
                return Visibility.Collapsed;
            }

            var regex = @"\[([^\[\]]*)\]";
            // For example "[MODE:ASTRO][RMVERSION:2.1]" yields the pairs MODE/ASTRO and
            // RMVERSION/2.1.
            var paramItems = Regex.Matches(parameter.ToString(), regex).Cast<Match>().Select(match => match.Groups[1].Value.Split(':'));
            // A bracket without exactly one colon, such as "[MODE]" or "[A:B:C]", hides the
            // element outright.
            if (paramItems.Any(value => value.Length != 2)) {
                return Visibility.Collapsed;
            }
            // This key check is case-sensitive, unlike the switch below, so only upper-case
            // MAINTENANCEMODE shows the element in maintenance mode regardless of other
            // conditions.
            if (isMaintenanceMode && paramItems.Select(x => x[0]).Contains("MAINTENANCEMODE")) {
                return Visibility.Visible;
            }
            // Every condition must hold; unknown keys are ignored, and text without brackets
            // yields no conditions and shows the element.
            if (!paramItems.All(kv => {
                switch (kv[0].ToUpperInvariant()) {
                    case "PAC":
                        // Substring match, so one value can list several names such as
                        // "ASTRO,OTHER".
                        return (kv[1].ToUpperInvariant().Contains(currentPACName));
                    case "MODE":
                        return (kv[1].ToUpperInvariant().Contains(currentModeName));
                    case "RMVERSION":
                        Version version;
                        if (Version.TryParse(kv[1], out version)) {
                            return (new Version(currentVersionName) >= version);
                        }
                        // An unparsable version fails the condition and hides the element.
                        break;
                    case "FAMILY":
                        return kv[1].ToUpperInvariant().Contains(currentFamilyName);
                    case "EXCLFAMILY":
                        return !kv[1].ToUpperInvariant().Contains(currentFamilyName);
                    case "MAINTENANCEMODE":
                        return true;
                    default:
                        return true;
                }
                return false;
            })) {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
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
            throw new NotImplementedException();
        }
    }
}
