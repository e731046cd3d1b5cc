/*
 * Turns a stored integer of degrees times ten million into a seven-decimal string and back, so
 * 423456789 shows as "42.3456789"; parsing "42.3456789" scales and rounds to 423456789, and text
 * that fails to parse gives 0.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
    public sealed class ConvertCoorindates : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double val = System.Convert.ToDouble(value);
            val = Math.Round(val, 7) / 10000000.0;
            return val.ToString("f7");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double cord = 0.0;
            int val = 0;
            if (Double.TryParse((string)value, out cord))
            {
                val = (int)Math.Round(cord * 10000000);
            }
            return val;
        }
    }
}
