/*
 * Lookup helpers between choice values and choice names, plus tolerance-based numeric equality,
 * array comparison and conversions between jagged pair arrays. The choice lookups share one rule:
 * among matching entries a visible one wins, and a failure returns the ChoiceNotFound sentinel
 * ("NULL" or -1). The conversions read only the first two elements of each inner array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using BL.Core.Interface;


namespace BL.Core.Interface
{
    static public class ElementValueExtensions
    {
        /// <summary>
        /// Absolute tolerance for the IsEquals overloads; it does not scale with magnitude, so
        /// large values must still agree to within 1e-7.
        /// </summary>
        static public readonly double PRECISION = 0.0000001;

        /// <summary>
        /// Find the choice string corresponding to the choice value
        /// </summary>
        static public string FindStringValueByCPValue(this IList<KeyValuePair<int, ValueChoiceInfo>> map, int cpValue)
        {
            // Deferred query, enumerated again by Count, First and FirstOrDefault below.
            IEnumerable<ValueChoiceInfo> query = from x in map
                                                 where x.Key == cpValue
                                                 select x.Value;
            int count = query.Count();
            if (count == 1)
                return query.First().Name;
            else if (count > 1)
            {
                // With duplicates, the first visible entry wins: (1, A hidden) and (1, B visible)
                // give B for cpValue 1, and if neither were visible the result would be A.
                var visibleVersion = query.FirstOrDefault(x => x.Visibility);
                if (visibleVersion != null)
                    return visibleVersion.Name;
                else
                    return query.First().Name;
            }

            return BLElementsConst.ChoiceNotFound.Key;
        }

        /// <summary>
        /// Find the choice value corresponding to the string value
        /// </summary>
        static public int FindCPValueByStringValue(this IList<KeyValuePair<int, ValueChoiceInfo>> map, string stringValue)
        {
            List<int> candidate = new List<int>();
            int i;
            for (i = 0; i < map.Count; i++)
            {
                // Returns the first visible match at once; hidden matches are only gathered as
                // fallback candidates.
                if (map[i].Value.Name == stringValue)
                {
                    candidate.Add(map[i].Key);
                    if (map[i].Value.Visibility)
                        return map[i].Key;
                }
            }

            // A single hidden match is accepted, but two or more hidden matches with no visible
            // one are ambiguous and yield -1; e.g. entries (3, X hidden) and (5, X hidden) give -1
            // for X.
            if (candidate.Count == 1)
                return candidate[0];

            return BLElementsConst.ChoiceNotFound.Value;
        }


        /// <summary>
        /// Find the choice value corresponding to the string value 
        /// disregarding the visibility field;
        /// </summary>
        static public int FindCPValueByStringValueDirectly(this IList<KeyValuePair<int, ValueChoiceInfo>> map, string stringValue)
        {
            int i;
            for (i = 0; i < map.Count; i++)
            {
                // Returns the first match in list order, whatever its visibility.
                if (map[i].Value.Name == stringValue)
                    return map[i].Key;
            }

            return BLElementsConst.ChoiceNotFound.Value;
        }


        static public bool IsUnqiueRecordIdentifier(this string strValue)
        {
            Guid tempGuid;

            // Any string that Guid.TryParse accepts counts, in any of its formats; null gives
            // false.
            return Guid.TryParse(strValue, out tempGuid);
        }

        #region bool IsEquals(this int iValue, double dValue);

        static public bool IsEquals(this int iValue, double dValue)
        {
            double diff = Math.Abs(dValue - iValue);
            // The comparison is strict: 3 and 3.00000005 are equal, while a difference of exactly
            // PRECISION is not; NaN makes diff NaN, so the result is false.
            return diff < PRECISION;
        }

        static public bool IsEquals(this double dValue, int iValue)
        {
            return IsEquals(iValue, dValue);
        }

        static public bool IsEquals(this double dValue1, double dValue2)
        {
            double diff = Math.Abs(dValue1 - dValue2);
            return diff< PRECISION ;
        }


        #endregion


        #region bool IsArrayEquals(Array array1, Array array2)
        static public bool IsArrayEquals(Array array1, Array array2)
        {
            // Runtime types must match exactly, so int[] against long[] is false even when the
            // values agree.
            if (!ReferenceEquals(array1.GetType(), array2.GetType()))
                return false;

            // Only dimension 0 is compared, and GetValue(i) with one index works only for
            // one-dimensional arrays.
            if (array1.GetLength(0) != array2.GetLength(0))
                return false;

            for (int i = 0; i < array1.GetLength(0); i++)
            {
                object val1 = array1.GetValue(i);
                object val2 = array2.GetValue(i);
                if (val1 == null && val2 == null)
                    continue;

                if (val1 == null && val2 != null || val1 != null && val2 == null)
                    return false;

                // Elements compare by Equals, so boxed numbers compare by value but nested arrays
                // only by reference.
                if (!val1.Equals(val2))
                    return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// converts a double[][] to int[][]
        /// </summary>
        /// <param name="dValues">double[][] to convert</param>
        /// <returns>converted int[][]</returns>
        static public int[][] ConvertToInt(this double[][] dValues)
        {
            if (dValues == null) { return null; }
            int count = dValues.Length;
            int[][] iValues = new int[count][];
            if (dValues != null)
            {
                for (int i = 0; i < dValues.Length; i++)
                {
                    // Convert.ToInt32 rounds to nearest with ties to even (2.5 gives 2, 3.5 gives
                    // 4) and throws OverflowException outside the int range; an inner array with
                    // fewer than two elements throws.
                    iValues[i] = new int[] { Convert.ToInt32(dValues[i][0]), Convert.ToInt32(dValues[i][1]) };
                }
            }
            return iValues;
        }


        /// <summary>
        /// converts a int[][] to double[][]
        /// </summary>
        /// <param name="iValues">int[][] to convert</param>
        /// <returns>converted double[][]</returns>
        static public double[][] ConvertToDouble(this int[][] iValues)
        {
            if (iValues == null) { return null; }
            int count = iValues.Length;
            double[][] dValues = new double[count][];
            if (iValues != null)
            {
                for (int i = 0; i < iValues.Length; i++)
                {
                    dValues[i] = new double[] { iValues[i][0], iValues[i][1] };
                }
            }
            return dValues;
        }


        /// <summary>
        /// converts a double[][] to decimal[][]
        /// </summary>
        /// <param name="dValues">double[][] to convert</param>
        /// <returns>converted decimal[][]</returns>
        static private decimal[][] ConvertToDecimal(this double[][] dValues)
        {
            if (dValues == null) { return null; }
            int count = dValues.Length;
            decimal[][] dcValues = new decimal[count][];
            if (dValues != null)
            {
                for (int i = 0; i < dValues.Length; i++)
                {
                    // Each value is rounded to an int before it becomes a decimal, so fractions
                    // are dropped: 1.6 becomes 2.
                    dcValues[i] = new decimal[] { Convert.ToInt32(dValues[i][0]), Convert.ToInt32(dValues[i][1]) };
                }
            }
            return dcValues;
        }


        /// <summary>
        /// converts a decimal[][] to double[][]
        /// </summary>
        /// <param name="dcValues">decimal[][] to convert</param>
        /// <returns>converted double[][]</returns>
        static private double[][] ConvertToDouble(this decimal[][] dcValues)
        {
            if (dcValues == null) { return null; }
            int count = dcValues.Length;
            double[][] dValues = new double[count][];
            if (dcValues != null)
            {
                for (int i = 0; i < dcValues.Length; i++)
                {
                    // Converts element by element; going from decimal to double can lose digits
                    // beyond double precision.
                    dValues[i] = new double[] { Convert.ToDouble(dcValues[i][0]), Convert.ToDouble(dcValues[i][1]) };
                }
            }
            return dValues;
        }
    }
}
