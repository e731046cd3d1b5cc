/*
 * Chooses one of two values from the converter parameter, depending on whether the bound product
 * family is in a listed set.
 */
namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;

    /// <summary>
    /// Convert product family to height
    /// </summary>
    public class ProductFamilyToHeightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter has the form families?first:second, where families is a semicolon
            // list. For example, A;B?30:50 gives the string 30 for value b and 50 for C, and case
            // is ignored because both sides are upper-cased.
            string finalData = parameter.ToString();
            string[] strings = finalData.Split('?');
            if(strings == null || strings.Length != 2)
            {
                // Without exactly one question mark, the result is the int 0 rather than a string.
                return 0;
            }
            string[] familyArray = strings[0].ToUpper(CultureInfo.CurrentCulture).Split(';');
            string dataString = strings[1];
            string[] widthArray = dataString.Split(':');
            if (familyArray.Contains(value.ToString().ToUpper(CultureInfo.CurrentCulture)))
            {
                return widthArray[0];
            }
            else
            {
                return widthArray[1];
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
