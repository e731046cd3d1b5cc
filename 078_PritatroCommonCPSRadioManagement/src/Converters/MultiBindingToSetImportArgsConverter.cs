using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Controls.SetsImportExport;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls.Converters
{
    public class MultiBindingToSetImportArgsConverter : IMultiValueConverter
    {
        /// <summary>
        /// Only values[0] is used; further bound values only take part in the null check.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // An empty binding set returns null here; without this check values[0] would be out of
            // range.
            if (!values.Any())
            {
                return null;
            }

			// IsActive property sometimes displays null value as a result of switching between tabs.
            // Also sets list sometimes have zero sets after switching between tabs. 
            if (values.Any(x => x == null))
            {
                return null;
            }

            var set = values[0] as SetCategory;

            if (set != null)
            {
                return new SetImportArgs{SetCategory = set};
            }

            // A non-null first value that is not a SetCategory is treated as a binding error.
            throw new ArgumentException("Unsupported type");
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
