namespace SeldeTro
{
    /// <summary>
    /// Fill Operation
    /// </summary>
    public enum FillOperation
    {
        /// <summary>
        /// Fill Up Operation
        /// </summary>
        FillUp,

        /// <summary>
        /// Fill Down Operation
        /// </summary>
        FillDown,
    }
}
