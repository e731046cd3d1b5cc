namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    #region Using Directives
    using System;
    using System.Globalization;

    #endregion Using Directives

    /// <summary>
    /// Shows a radio's VRID as hexadecimal text and reads hexadecimal text back, for the radio
    /// grid's hexadecimal entry format. Text that is no hexadecimal number is handed back as it
    /// is, for the column's range check to refuse.
    /// </summary>
    public class VRIDEntryFormatConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int ? ((int)value).ToString("X", CultureInfo.InvariantCulture) : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int vrid;
            string text = value as string;
            return text != null && int.TryParse(text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out vrid) ? vrid : value;
        }
    }
}
