namespace SeldeTro
{
    /// <summary>
    /// Defaults of the common kinds of list fields
    /// </summary>
    public static class ListTypes
    {
        /// <summary>
        /// Default of a two-choice (disabled/enabled) list: its first choice
        /// </summary>
        public const int BinaryListType = 0;
    }
}
