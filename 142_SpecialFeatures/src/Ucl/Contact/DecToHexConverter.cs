using System;
using System.Windows.Data;
using _globalstrings = CommonResources.AppResources;
using System.Windows;
using System.Globalization;
using CommonResources;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Converter to convert a decimal integer to Hexadecimal string and vice-versa. 
    /// Used in UCL Contact section.
    /// </summary>
    public class DecToHexConverter : IValueConverter
    {
        /// <summary>
        /// Converts Decimal to Hex.
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>converted value</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int hexVal;
            try
            {
                //Bug 753310: Hex Value is 0 if the dec id is Unassigned       
                if (((string)value) == _globalstrings.Unassigned_ID)
                {
                    hexVal = 0;
                    return hexVal;
                }
                else
                {
                    int.TryParse((string)value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out hexVal);                   
                }
                // For example, "255" gives "FF". A negative number gives two's-complement hex, so
                // "-1" gives "FFFFFFFF".
                return hexVal.ToString("X", CultureInfo.CurrentCulture);  //Convert it to hex       

            }
            catch
            {
                // A value that is not a string makes the cast throw, and the catch turns that into
                // an empty display.
                return String.Empty; 
            }

           
        }

        /// <summary>
        /// Converts Hex to Decimal.
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>converted value</returns>
        public System.Object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {            
            int decVal;
            //Convert Hex to Decimal
            if (Int32.TryParse((string)value, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out decVal)) 
            {  return decVal; }
            else
            { return  0; }
        }
    }
}
