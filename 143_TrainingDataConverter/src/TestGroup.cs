using System;
using System.Collections.Generic;

namespace TrainingDataConverter
{
    /// <summary>
    /// The class that represents a test group
    /// </summary>
    class TestGroup
    {
        /// <summary>
        /// List that is used to contain test cases
        /// </summary>
        private List<TestCase> _collection;

        /// <summary>
        /// Expected time spent to run the test group
        /// </summary>
        private long _totalExpectedDuration;

        /// <summary>
        /// Constructor
        /// </summary>
        public TestGroup()
        {
            // A new group is empty with zero expected time.
            _collection = new List<TestCase>();
            _totalExpectedDuration = 0;
        }

        /// <summary>
        /// Expected time spent to run the test group
        /// </summary>
        public long TotalExpectedDuration
        {
            get { return _totalExpectedDuration; }
        }

        /// <summary>
        /// Add test case to the group
        /// </summary>
        /// <param name="testcase">Test case want to add</param>
        public void Add(TestCase testcase)
        {
            _collection.Add(testcase);
            // The running total must be kept in step with every add or remove, since group
            // selection reads only the total.
            _totalExpectedDuration += testcase.Duration;
        }

        /// <summary>
        /// Remove test case to the group
        /// </summary>
        /// <param name="item">Test case want to remove</param>
        public void Remove(TestCase item)
        {
            // The duration is subtracted even if the item is not in the list, which would leave
            // the total out of step.
            _totalExpectedDuration -= item.Duration;
            _collection.Remove(item);
        }

        /// <summary>
        /// Remove test case to the group
        /// </summary>
        /// <param name="index">Index for test case want to remove</param>
        public void RemoveAt(int index)
        {
            // Read the duration before removing, since the index no longer points to this item
            // afterwards.
            _totalExpectedDuration -= _collection[index].Duration;
            _collection.RemoveAt(index);
        }

        /// <summary>
        /// Get all test cases in the group
        /// </summary>
        /// <returns>Test cases</returns>
        internal List<TestCase> GetCollection()
        {
            // Returns the live list; changing it directly bypasses the total kept by Add and
            // Remove.
            return _collection;
        }
    }
}
