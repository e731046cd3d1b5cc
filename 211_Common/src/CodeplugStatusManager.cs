namespace Common
{
    /// <summary>
    /// Holds the state of the codeplug, which the features read and set while they are built
    /// </summary>
    public static class CodeplugStatusManager
    {
        /// <summary>
        /// State of the codeplug
        /// </summary>
        public static CodeplugStatus Status { get; set; }
    }
}
