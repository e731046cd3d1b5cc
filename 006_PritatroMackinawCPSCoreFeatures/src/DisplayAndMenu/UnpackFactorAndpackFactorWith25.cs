/*
 * WPF value converter that shows a stored value multiplied by 25 and divides entered text by 25
 * when it is written back, e.g. 20 shows as "500".
 */
using CommonResources;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    /// <summary>
    /// UnpackFactorAndpackFactorWith25 converter       
    /// </summary>     
    public sealed class UnpackFactorAndpackFactorWith25 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (System.Convert.ToInt32(value) * 25).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string tempString = System.Convert.ToString(value);
            try
            {
                int temp = Int32.Parse(tempString);
            }
            catch (Exception e)
            {
                throw new ArgumentException(e.ToString());
            }

            // Input must be an integer and a multiple of 250: "500" stores 20, while "260" and
            // "abc" throw ArgumentException.
            if ((System.Convert.ToInt32(value) % 250) != 0)
            {
                throw new ArgumentException(AcgResources.ID_UIVALUEOUTSTEPSIZE);
            }

            return System.Convert.ToInt32(value) / 25;
        }
    }  
}
