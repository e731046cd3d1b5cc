/*
 * Converts between a stored step count and a displayed value in units of 25, where a stored value
 * of 3 shows as "50".
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public sealed class UnpackAndpackPretimeAndPreambles : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Subtracting 1 first makes the stored value 1 show as "0".
            return ((System.Convert.ToInt32(value) - 1) * 25).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string dataString = System.Convert.ToString(value);

            try
            {
                // Text that is not an integer is reported as an ArgumentException that wraps the
                // parse error.
                int.Parse(dataString);
            }
            catch (Exception e)
            {
                throw new ArgumentException(e.ToString());
            }

            // validate input value is a multiple of 25
            if (System.Convert.ToInt32(value) % 25 != 0)
            {
                throw new ArgumentException(AcgResources.ID_UIVALUEOUTSTEPSIZE);
            }
            // The reverse of Convert: "50" gives 50 / 25 + 1 = 3, and "0" gives 1.
            return System.Convert.ToInt32(value) / 25 + 1;
        }
        #endregion
    }
}
