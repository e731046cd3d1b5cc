/*
 * A two-way WPF converter: it turns a filter value into a checked state by comparing it with a
 * string parameter, and turns a checked state back into the matching FilterOption.
 */
using System;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    class FilterOptionToBoolConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // True when the value's string form equals the parameter, for example a value printing
            // as Features with parameter Features; the parameter must be a string or null.
            return value.ToString() == (String)parameter;
            
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool checkValue = (bool)value;

            // An unchecked control yields null rather than an option.
            if (!checkValue)
            {
                return null;
            }
            else
            {
                String paramString = (String)parameter;

                switch (paramString)
                {
                    case "All":
                        return FilterOption.All;
                     
                    case "Controllers":
                        return FilterOption.Controllers;

                    case "Features":
                        return FilterOption.Features;

                    // Any other parameter text, including null, also yields null.
                    default:
                        return null;
                }
            }
        }

        #endregion
    }
}
