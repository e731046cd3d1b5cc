/*
 * Static helpers for slash-separated paths with bracketed indexes: absolute or relative tests,
 * stripping of bracketed parts, taking the last segment, reading one index, checking it against
 * inclusive bounds, and merging numeric ranges.
 */
namespace BL.Core
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;

    public static class PathUtil
    {
        public const string UnknownDocumentName = "Unknown";

        public const string RecordAliasField = "SetName";

        public static bool IsAbsPath(string path)
        {
            // Surrounding spaces are trimmed before the first character is tested, so " /a" counts
            // as absolute.
            path = path.Trim();
            return path[0] == '/' ? true : false;
        }

        public static bool IsRelativePath(string path)
        {
            path = path.Trim();
            return path[0] == '.' ? true : false;
        }

        /// <summary>
        /// Removes the path cursor.
        /// </summary>
        /// <param name="pathWithCursor">The path with cursor.</param>
        /// <returns></returns>
        public static string RemovePathCursor(string pathWithCursor)
        {
            // this function is get the local path only not path with set name
            if (string.IsNullOrEmpty(pathWithCursor))
            {
                Debug.Assert(false); // why the path is empty
                return string.Empty;
            }

            string field = string.Empty;
            bool findIdxStart = false;

            // Copies every character outside brackets and drops the brackets themselves:
            // "a[2]/b[10]" gives "a/b".
            for (int i = 0; i < pathWithCursor.Length; i++)
            {
                if (pathWithCursor[i] == '[')
                {
                    findIdxStart = true;
                    continue;
                }
                else if (pathWithCursor[i] == ']')
                {
                    findIdxStart = false;
                    continue;
                }

                if (!findIdxStart)
                {
                    field += pathWithCursor[i];
                }
            }

            return field;
        }

		/// <summary>
		/// Gets the name of the field.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns></returns>
		public static string GetFieldName(string path)
		{
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }

			// Empty entries are removed, so a trailing slash is ignored: "/a/b/" gives "b", and a
			// path with no slash comes back whole.
			string[] stringArray = path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

			string fieldName = stringArray[stringArray.Length - 1];

			return fieldName;
		}

        /// <summary>
        /// 将所有交叉或者连续的区间 合并成一个区间
        /// [0,5],[2,7],[7,10]-->[0,10]
        /// [0,5],[6,10],[11,20]----[0,5],[6,10],[11,20]
        /// 空间复杂度O(1)
        /// 时间复杂度 if(区间已经排序)O(n) else O(nlogn)
        /// </summary>
        /// <param name="rangeSection"></param>
        /// <returns></returns>
        private static List<double[]> FilterRange(double[][] rangeSection)
        {
            List<double[]> list = new List<double[]>();
            // The list holds the same arrays as the input, so merging end values below also
            // changes the caller's arrays.
            list.AddRange(rangeSection);
			// Sorting by start lets each range be compared only with its next neighbour.
			list.Sort((rangeX, rangeY) => { return rangeX[0].CompareTo(rangeY[0]); });

            int i = 0;
            // Example [0,5],[2,7],[7,10]: 5 is below 7 and 2 is not past 5, so the first range
            // becomes [0,7]; then 7 is not past 7, so it becomes [0,10].
            while (i < list.Count - 1)
            {
                //[5,0]这样范围是错误的 因为 起点大于终点
                if (list[i][0] > list[i][1])
                {
                    list.RemoveAt(i);
                    continue;
                }
                //[0,5],[2,3] -->[0,5]
                if (list[i][1]>=list[i+1][1])
                {
                    list.RemoveAt(i+1);
                    continue;
                }
                //[0,5],[6,9]  不变
                if (list[i][1] < list[i+1][0])
                {
                    // Only a gap moves i forward; every removal or merge re-checks the same i
                    // against its new neighbour.
                    i++;
                    continue;
                }
                //[0,5],[4,6] -->[0,6]
                list[i][1] = list[i+1][1];
                list.RemoveAt(i+1);
            }
            return list;
        }
        
        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <param name="startPosition">The start position.</param>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        private static string GetIndex(int startPosition,string path)
        {
            int endIndex = -1;
            int startIndex = -1;
            for (int i = startPosition; i < path.Length; i++)
            {
                if (path[i] == '[')
                {
                    // A later '[' before the first ']' replaces the start, so "a[x[3]" gives "3";
                    // the scan stops at the first ']' at or after startPosition.
                    startIndex = i;
                }
                
                if (path[i] == ']')
                {
                    endIndex = i;
                    break;
                }
            }
            Debug.Assert(endIndex != -1 && startIndex != -1);
            return path.Substring(startIndex+1, endIndex - startIndex-1);
        }
        
        /// <summary>
        /// Is the index in one range
        /// </summary>
        /// <param name="index"></param>
        /// <param name="indexMin"></param>
        /// <param name="indexMax"></param>
        /// <returns></returns>
        private static bool IsIndexInRange(string index, string indexMin, string indexMax)
        {
            // Both bounds are inclusive and parsed with the invariant culture: index "3" with
            // bounds "1" and "3" returns true; non-numeric text makes int.Parse throw.
            if ( int.Parse(index,CultureInfo.InvariantCulture) > int.Parse(indexMax,CultureInfo.InvariantCulture) )
            {
                return false;
            }
            if ( int.Parse(index,CultureInfo.InvariantCulture) < int.Parse(indexMin,CultureInfo.InvariantCulture))
            {
                return false;
            }
            return true;
        }     
    }
}
