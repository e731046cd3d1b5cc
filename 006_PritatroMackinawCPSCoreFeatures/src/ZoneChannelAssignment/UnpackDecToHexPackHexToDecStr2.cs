namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    using CommonResources;
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Converts an int to a two-digit uppercase hex string for display, and parses hex text back to
    /// an int.
    /// </summary>
    public sealed class UnpackDecToHexPackHexToDecStr2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Pads to at least two digits, so 10 shows as "0A". Wider values keep every digit, so
            // 300 shows as "12C".
            return ((int) value).ToString("X2", CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int parsedValue;
            // Text that is not hex, or is too large for an int, raises an error rather than
            // storing 0.
            if (!Int32.TryParse((string) value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out parsedValue))
            {
                throw new FormatException();
            }
            return parsedValue;
        }
    }
}
