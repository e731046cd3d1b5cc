namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Shows a system's radio ID in hexadecimal and hands an entry back as "0x" and its digits,
    /// which the ASTRO system validation reads as hexadecimal (the "H" entry format).
    /// </summary>
    public class RadioIDEntryFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int ? ((int)value).ToString("X", CultureInfo.InvariantCulture) : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            return string.IsNullOrEmpty(text) ? null : "0x" + text.Trim();
        }
    }

    /// <summary>
    /// Shows a system's radio ID in decimal and hands a decimal entry back in the hexadecimal form
    /// ("0x" and its digits) the ASTRO system validation reads; an entry that is no decimal number
    /// goes back as it is, for the validation to refuse (the "D" entry format).
    /// </summary>
    public class MDCRadioIDEntryFormatToHexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int ? ((int)value).ToString(CultureInfo.InvariantCulture) : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            int radioID;
            return int.TryParse(text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out radioID)
                ? "0x" + radioID.ToString("X", CultureInfo.InvariantCulture)
                : text;
        }
    }
}
