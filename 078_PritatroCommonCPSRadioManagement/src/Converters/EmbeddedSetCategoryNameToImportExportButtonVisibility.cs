using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Controls.Converters
{
    /// <summary>
    /// This class is going to be stay here temporary. Once Import/Export will be implemented for all embedded sets,
    /// this converter can be deleted and embedded import/export buttons should be available not depending on set category.
    /// </summary>
    public class EmbeddedSetCategoryNameToImportExportButtonVisibility : IValueConverter
    {
        /// <summary>
        /// Only these category names show the import and export buttons; the list is a public
        /// field, so a caller can replace it.
        /// </summary>
        public string[] WhiteList = new[]
        {
            "TalkGroupIDMapping",
            "SubscriberIDMapping"
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The match is exact and case-sensitive against ToString, and a null value throws here
            // instead of giving Collapsed.
            return WhiteList.Contains(value.ToString()) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
