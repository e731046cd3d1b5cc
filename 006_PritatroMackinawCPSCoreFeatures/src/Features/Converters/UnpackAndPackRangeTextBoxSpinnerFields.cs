using System;
using System.Globalization;
using System.Windows.Data;

namespace Features.Converters
{
    /// <summary>
    /// Shows a stored integer of a range field as its text in the spinner and packs the spinner's
    /// text back, for example stored 25 shows as "25" and "25" stores 25.
    /// </summary>
    public sealed class UnpackAndPackRangeTextBoxSpinnerFields : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //here value == dbValue
            return ((int)value).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Text that is no whole number is off the field's step of 1.
            int dbValue;
            if (!int.TryParse(value.ToString().Trim(), out dbValue))
            {
                throw new ArgumentException(CommonResources.AcgResources.ID_UIVALUENOTONSTEP);
            }
            return dbValue;
        }
        #endregion
    }
}
