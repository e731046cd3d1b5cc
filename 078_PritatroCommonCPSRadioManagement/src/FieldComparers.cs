using System;
using System.Collections;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Sorts the cells of a numeric column by their fields' values; a cell without a range field
    /// comes first.
    /// </summary>
    public class RangeFieldComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            RangeField first = x as RangeField;
            RangeField second = y as RangeField;
            if (first == null || second == null)
            {
                return (first == null ? 0 : 1) - (second == null ? 0 : 1);
            }
            return first.Value.CompareTo(second.Value);
        }
    }

    /// <summary>
    /// Sorts the cells of a text column that holds decimal numbers by their numbers; text that is
    /// no number comes first, in text order.
    /// </summary>
    public class DecimalComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            string first = Convert.ToString(x, CultureInfo.CurrentCulture);
            string second = Convert.ToString(y, CultureInfo.CurrentCulture);
            decimal firstValue;
            decimal secondValue;
            bool firstIsNumber = decimal.TryParse(first, NumberStyles.Number, CultureInfo.CurrentCulture, out firstValue);
            bool secondIsNumber = decimal.TryParse(second, NumberStyles.Number, CultureInfo.CurrentCulture, out secondValue);
            if (firstIsNumber && secondIsNumber)
            {
                return firstValue.CompareTo(secondValue);
            }
            if (firstIsNumber != secondIsNumber)
            {
                return firstIsNumber ? 1 : -1;
            }
            return string.Compare(first, second, StringComparison.CurrentCulture);
        }
    }
}
