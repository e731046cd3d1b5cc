namespace BL.Core.Interface
{
    /// <summary>
    /// the type of the set.
    /// </summary>
    public enum SetType
    { 
        /// <summary>
        /// Values are implicit 0, 1 and 2 by declaration order.
        /// </summary>
        Structure,
    TopSet,
    EmbededSet
    }
}
