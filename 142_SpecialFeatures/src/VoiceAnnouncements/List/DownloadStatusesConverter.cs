/*
 * Turns a download status into a localized label for WPF bindings. Each of the three known
 * statuses maps to its own resource string, and any other value maps to an empty string.
 */
using SpecialFeatures.VoiceAnnouncements;
using System;
using System.Windows.Data;

namespace SpecialFeatures.VoiceAnnouncements.List
{
    [ValueConversion(typeof(TheDownloadStatuses), typeof(string))]
    public class DownloadStatusesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,System.Globalization.CultureInfo culture)
        {
            // The value is unboxed straight to TheDownloadStatuses, so a null or differently typed
            // value throws here instead of reaching the empty-string default; an undefined numeric
            // status still falls through to the default.
            switch ((TheDownloadStatuses)value)
            {
                case TheDownloadStatuses.Downloaded:
                    return CommonResources.AppResources.VADownloadStatus_Downloaded;
                case TheDownloadStatuses.Downloading:
                     return CommonResources.AppResources.VADownloadStatus_Downloading;
                case TheDownloadStatuses.OnServer:
                    return CommonResources.AppResources.VADownloadStatus_OnServer;
                default:
                    return String.Empty;
            }
        }

        public object ConvertBack(object value, Type targetType,object parameter, System.Globalization.CultureInfo culture)
        {
            DateTime date;
            if (DateTime.TryParse(value as string, out date))
            {
                return date;
            }
            return System.Windows.DependencyProperty.UnsetValue;
        }
    }
}
