/*
 * Two-way converter for a group of bools, each standing for the one TransportPreference value
 * named by the binding's ConverterParameter.
 */
namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    #region Using Directives

    using System;
    using System.Windows.Data;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using System.Globalization;

    #endregion Using Directives

    /// <summary>
    /// ConnectionMethodToBoolConverter
    /// </summary>
    public class ConnectionMethodToBoolConverter : IValueConverter
    {
        /// <summary>
        /// Convert
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Matching compares the value's ToString text with the parameter, so the parameter
            // must spell the enum member exactly, e.g. "WiredOrOTA"; a null value throws here.
            if (value.ToString() == (string)parameter)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Convert back
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // An unchecked option writes nothing back, so only the newly checked option updates
            // the source.
            if (!(bool)value)
                return System.Windows.Data.Binding.DoNothing;

            // Each parameter string maps to the TransportPreference member of the same name; an
            // unrecognised parameter also returns DoNothing and leaves the source unchanged.
            switch ((string)parameter)
            {
                case "OTA":
                    return TransportPreference.OTA;
                case "RRP":
                    return TransportPreference.RRP;
                case "Wired":
                    return TransportPreference.Wired;
                case "WiredOrOTA":
                    return TransportPreference.WiredOrOTA;
                default:
                    return System.Windows.Data.Binding.DoNothing;
            }
        }
    }
}
