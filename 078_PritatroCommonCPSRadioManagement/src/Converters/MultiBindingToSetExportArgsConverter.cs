/*
 * Packs the values of a MultiBinding into a SetExportArgs for set export.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Controls.SetsImportExport;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls.Converters
{
    public class MultiBindingToSetExportArgsConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // IsActive property sometimes displays null value as a result of switching between tabs.
            // Also sets list sometimes have zero sets after switching between tabs. 
            if (values.Any(x => x == null) || values.Length < 3)
            {
                return null;
            }

            // Binding order matters: index 0 is the SetCategory, index 1 the ordered column names
            // and index 2 the translated ones. A value of any other type throws ArgumentException.
            var setCategory = values[0] as SetCategory;
            var translatedColumnNamesList = values[2] as IEnumerable<string>;
            var orderedColumnNamesList = values[1] as IEnumerable<string>;

            if (setCategory == null || translatedColumnNamesList == null || orderedColumnNamesList == null)
            {
                throw new ArgumentException("Unsupported type");
            }

            return new SetExportArgs
            {
                SetCategory = setCategory,
                TranslatedColumnNamesList = translatedColumnNamesList,
                OrderdColumnNamesList = orderedColumnNamesList
            };
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
