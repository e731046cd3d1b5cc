using System;
using System.Globalization;
using System.Windows.Data;

namespace Features.Converters
{
    /// <summary>
    /// Shows the stored two-character ASCII regulatory region code (default "00") as it is and
    /// packs typed text back upper-cased; text that is not two ASCII letters or digits is refused.
    /// </summary>
    public sealed class PackUnpackAsciiRegion : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string region = value == null ? string.Empty : value.ToString().Trim().ToUpperInvariant();
            if (region.Length != 2 || region[0] > 127 || region[1] > 127 || !char.IsLetterOrDigit(region[0]) || !char.IsLetterOrDigit(region[1]))
            {
                throw new ArgumentException(CommonResources.AcgResources.ID_WIFIREGULATORYREGION);
            }
            return region;
        }
        #endregion
    }
}
