namespace BL.RadioDataHandler.Interface
{
    /// <summary>
    /// Define the two types of items: Item on a record set or EmbeddedRecord
    /// </summary>
    public enum MapItemType
    {
        /// <summary>
        /// Field is a plain item on a record set.
        /// </summary>
        Field,
        /// <summary>
        /// EmbeddedRecSet is an item that is itself an embedded record set.
        /// </summary>
        EmbeddedRecSet
    }
}
