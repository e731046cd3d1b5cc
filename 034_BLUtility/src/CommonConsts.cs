namespace BL.Utility
{
    /// <summary>
    /// Constants the operations share.
    /// </summary>
    public static class CommonConsts
    {
        /// <summary>
        /// The application options (licensed applications) a document is built with when every
        /// one of them is to be loaded. The tree's products name none.
        /// </summary>
        public static readonly string[] AllAppOptions = new string[0];
    }
}
