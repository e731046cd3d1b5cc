/*
 * Provides WPF value converters that turn stored integers into shown text or numbers and back, and
 * reject input that is off step or unreadable.
 */
using CommonResources;
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;


namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
public sealed class UnpackAndpackRangeValueToLogicalIndexForLatchEnTime: IValueConverter 
{ 
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        { 
            int lIndex = 0;
            lIndex = System.Convert.ToInt32( value );
   
            double dbValue = 0.0;
            // The stored index counts half steps from zero, so an index of 3 shows as 1.5 (text in
            // the current culture).
            dbValue = 0.0000 + (lIndex * (double )0.5);
            return dbValue.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
           
           double dbVal;
           dbVal = System.Convert.ToDouble((string)value, System.Globalization.CultureInfo.CurrentCulture);
            
            // The value must be a multiple of 0.5 with nothing past two decimals: 1.5 gives 150 %
            // 50 = 0 and passes, 1.25 gives 25 and throws, and 1.501 passes the modulo but differs
            // from 1.5 by 0.001 and throws.
            if((System.Convert.ToInt32(dbVal * 100) % 50) != 0 || Math.Abs(dbVal - System.Convert.ToInt32(dbVal * 100) / 100f) > 0.000000001) 
            { 
               throw new ArgumentException(AcgResources.ID_UIVALUENOTONSTEP);
            }
        
            // The value is parsed again and divided by the step, so 1.5 becomes index 3.
            return System.Convert.ToInt32(Math.Round((System.Convert.ToDouble((string)value, System.Globalization.CultureInfo.CurrentCulture) - 0.0000) / 0.5));
        }
}


public sealed class UnpackDecToHexPackHexToDecStr4: IValueConverter 
{ 
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        { 
            // The value must already be a boxed Int32; X4 pads to at least four hex digits, so 255
            // shows as 00FF.
            return ((Int32)value).ToString("X4", System.Globalization.CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Int32 dbValue;
            // Text that is not hex, or is empty, raises an error rather than yielding 0.
            if (!System.Int32.TryParse((string)value, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dbValue))
            {
               throw new FormatException();
            }
            // HexNumber style accepts no 0x prefix, so "0x1F" fails while "1F" returns 31.
            return dbValue;
        }
}


    /// <summary>
    /// Shows a stored value in 25 unit factors (a stored 4 shows as 100); a shown value is stored
    /// only on a step of 100, that is a stored step of 4 as the field's range gives it.
    /// </summary>
    public sealed class UnpackFactorAndpackStep100FactorWith25 : IValueConverter
    {
        public Object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return System.Convert.ToInt32(value) * 25;
        }

        public Object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // For example, 300 passes and is stored as 12, while 150 throws.
            if (System.Convert.ToInt32(value) % 100 != 0)
            {
                throw new ArgumentException(AcgResources.ID_UIVALUEOUTSTEPSIZE);
            }
            return System.Convert.ToInt32(value) / 25;
        }
    }
}
