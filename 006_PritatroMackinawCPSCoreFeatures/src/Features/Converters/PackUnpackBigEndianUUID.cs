using System;
using System.Globalization;
using System.Windows.Data;

namespace Features.Converters
{
    /// <summary>
    /// Shows a stored secure profile GUID in its big-endian text form (the byte order the text
    /// reads in) and packs typed text back into that form; text that is no GUID is refused.
    /// </summary>
    public sealed class PackUnpackBigEndianUUID : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Guid guid;
            return Guid.TryParse(value as string, out guid) ? guid.ToString("D") : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Guid guid;
            if (!Guid.TryParse(value == null ? null : value.ToString().Trim(), out guid))
            {
                throw new ArgumentException(CommonResources.AcgResources.ID_SECUREPROFILEGUID);
            }
            return guid.ToString("D");
        }
        #endregion
    }
}
