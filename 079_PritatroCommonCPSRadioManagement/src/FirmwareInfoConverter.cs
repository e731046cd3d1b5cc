/*
 * Turns a bound collection of Firmware objects into a list of their full names for display, one
 * entry per item in the same order; ConvertBack returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.ResourceRepository;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    public class FirmwareInfoConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            List<string> retVal = new List<string>();
            try
            {
                ObservableCollection<Firmware> modelListSource = value as ObservableCollection<Firmware>;
                // Null or a value of any other type gives an empty list rather than an error.
                if (modelListSource == null)
                {
                    return retVal;
                }
                foreach (Firmware firmware in modelListSource)
                {
                    if (firmware == null)
                    {
                        // A null entry gets the not-applicable text instead of being skipped, so
                        // list positions still match the collection.
                        retVal.Add(Resources.Not_Applicable);
                        continue;
                    }
                    retVal.Add(firmware.FullName);
                }

                return retVal;
            }
            catch
            {
                // If an exception occurs mid-loop, the names gathered so far are returned.
                return retVal;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
