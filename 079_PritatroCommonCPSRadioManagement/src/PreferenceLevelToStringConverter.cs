using System;
using System.Globalization;
using System.Windows.Data;
using static Pritatro.CommonCPS.RadioManagement.ConvertorExtensions.Enum2ResourceString;
using Pritatro.CommonCPS.ResourceRepository;
using CommonDBConstants = Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Converters {

    /// <summary>
    /// Turns a site preference level into its display text and back through the localized resource
    /// strings.
    /// </summary>
    public class PreferenceLevelToStringConverter : IValueConverter {

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Throws when the bound value is null or not a PreferLevel.
            return ((CommonDBConstants.PreferLevel)value).ToResourceString();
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
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // A non-string value becomes null here and the Equals call below then throws.
            var preferredLevel = value as string;
            // Comparison is exact and ordinal against the current localized texts, so text in
            // another language or casing will not match.
            if (preferredLevel.Equals(Resources.RMC_Model_SiteList_PreferredLevel1)) {
                return CommonDBConstants.PreferLevel.First;
            } else if (preferredLevel.Equals(Resources.RMC_Model_SiteList_PreferredLevel2)) {
                return CommonDBConstants.PreferLevel.Second;
            } else if (preferredLevel.Equals(Resources.RMC_Model_SiteList_PreferredLevel3)) {
                return CommonDBConstants.PreferLevel.Third;
            } else if (preferredLevel.Equals(Resources.RMC_Model_SiteList_PreferredLevel4)) {
                return CommonDBConstants.PreferLevel.Fourth;
            }
            // Any text that matches none of the four levels falls back to Second rather than
            // failing.
            return CommonDBConstants.PreferLevel.Second;
        }
    }
}
