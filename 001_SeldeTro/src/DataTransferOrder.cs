namespace SeldeTro
{
    /// <summary>
    /// Data transfer orders with a meaning of their own
    /// </summary>
    public enum DataTransferOrder
    {
        /// <summary>
        /// The field is not transferred (the -1 the features set on such fields)
        /// </summary>
        NotUsed = -1,
    }
}
