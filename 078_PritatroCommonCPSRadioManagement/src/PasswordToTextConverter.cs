using System;
using System.Globalization;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Shows a password as one mask character per character; the grid refuses to copy such a
    /// cell.
    /// </summary>
    public class PasswordToTextConverter : IValueConverter
    {
        public const char MaskCharacter = '*';

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value == null ? string.Empty : value.ToString();
            return new string(MaskCharacter, text.Length);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// Shows a password masked like PasswordToTextConverter, but the grid copies such a cell's
    /// value as it is.
    /// </summary>
    public class PasswordWithCopyToTextConverter : PasswordToTextConverter
    {
    }
}
