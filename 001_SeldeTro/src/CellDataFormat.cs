namespace SeldeTro
{
    /// <summary>
    /// How a table cell shows its field
    /// </summary>
    public enum CellDataFormat
    {
        /// <summary>
        /// The cell shows the record's key
        /// </summary>
        KeyField,
    }
}
