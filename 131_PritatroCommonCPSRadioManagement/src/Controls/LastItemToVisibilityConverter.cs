using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob.Controls
{
    /// <summary>
    /// Last Item To Visibility Converter
    /// </summary>
    class LastItemToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// the source
        /// </summary>
        IList<string> source = null;

        /// <summary>
        /// counter
        /// </summary>
        int counter = 0;

        /// <summary>
        /// Converte
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // evaluate once
            if (this.source == null)
            {
                // The list is captured on the first call of a pass and reused until the pass ends;
                // value is ignored after that.
                this.source = value as IList<string>;
            }

            // Counts the calls in a pass. For a list of 3 crumbs, calls 1 and 2 return Visible and
            // call 3 returns Hidden, then the state resets.
            this.counter++;

            // This assumes one call per item, in order, per binding pass; an extra or missing call
            // shifts which item is hidden.
            if (counter == source.Count)
            {
                // clean and return
                this.source = null;
                this.counter = 0;
                return Visibility.Hidden;
            }

            return Visibility.Visible;
        }

        /// <summary>
        /// ConvertBack not used
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only: binding back from the target throws.
            throw new NotSupportedException();
        }
    }
}
