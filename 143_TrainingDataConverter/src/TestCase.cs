namespace TrainingDataConverter
{
    /// <summary>
    /// The class that represents a test case
    /// </summary>
    class TestCase
    {
        /// <summary>
        /// Expected duration of the test case
        /// </summary>
        public long Duration;

        /// <summary>
        /// FullName
        /// </summary>
        public string FullName;
    }
}
