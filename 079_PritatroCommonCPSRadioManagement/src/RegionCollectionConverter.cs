/*
 * Turns an observable collection of region values into a list of their localized display strings
 * for a one-way binding.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Data;
using static Pritatro.CommonCPS.RadioManagement.ConvertorExtensions.Enum2ResourceString;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    public class RegionCollectionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Created before the try so every path, including the catch, returns this same list.
            List<string> items = new List<string>();
            try
            {
                var regionCollection = value as ObservableCollection<RegionName>;
                // A value that is not an ObservableCollection<RegionName>, including null, gives
                // an empty list rather than null.
                if (regionCollection == null)
                {
                    return items;
                }

                foreach (var region in regionCollection)
                {
                    items.Add(region.ToResourceString());
                }

                return items;
            }
            catch (Exception)
            {
                // If a lookup throws midway, the strings gathered so far are returned and the
                // exception does not reach the binding.
                return items;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
