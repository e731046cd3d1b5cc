using System.Collections.Generic;
using System.Globalization;
using BL.Core.Interface;

namespace BL.Core
{
    /// <summary>
    /// Builds the default value of a key field for a record: the default with the record's number,
    /// moved on to the next number while that value is already used in the set.
    /// </summary>
    public static class DefaultValueExtension
    {
        public static string GetDefautValue(IField field, string pattern, int recNum, IList<object> usedValues = null)
        {
            string value = string.Format(CultureInfo.InvariantCulture, pattern, recNum);
            while (usedValues != null && usedValues.Contains(value) && pattern.Contains("{0"))
            {
                recNum++;
                value = string.Format(CultureInfo.InvariantCulture, pattern, recNum);
            }
            return value;
        }

        public static T GetDefautValue<T>(IField field, string pattern, T defVal, IList<object> usedValues)
        {
            if (usedValues == null || !(defVal is int))
            {
                return defVal;
            }
            int value = (int)(object)defVal;
            while (usedValues.Contains(value))
            {
                value++;
            }
            return (T)(object)value;
        }
    }
}
