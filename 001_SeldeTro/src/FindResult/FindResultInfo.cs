namespace SeldeTro.FindResult
{
    /// <summary>
    /// Find result entry for a single field; Index stays 0 until the caller sets it.
    /// </summary>
    public class FindResultInfo : FieldInfo
    {
        /// <summary>
        /// Element index from the Right Pane Manager
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="field">Reference to an Acp Field</param>
        internal FindResultInfo(IAcpField field)
            : base(field)
        {
        }
    }
}
