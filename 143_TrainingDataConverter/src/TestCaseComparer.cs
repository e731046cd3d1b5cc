using System;
using System.Collections.Generic;

namespace TrainingDataConverter
{
    /// <summary>
    /// Compare test case
    /// </summary>
    class TestCaseComparer : IComparer<TestCase>
    {
        /// <summary>
        /// Comparer
        /// </summary>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <returns>Comparer value</returns>
        public int Compare(TestCase x, TestCase y)
        {
            // Orders longest first; equal durations fall back to reverse ordinal name order so the
            // sort, and thus the grouping, is deterministic.
            if (x.Duration == y.Duration)
            {
                return string.CompareOrdinal(y.FullName, x.FullName);
            }
            return y.Duration.CompareTo(x.Duration);
        }
    }
}
