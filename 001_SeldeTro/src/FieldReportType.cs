namespace SeldeTro
{
    /// <summary>
    /// Reporter Type
    /// </summary>
    public enum FieldReportType
    {
        /// <summary>
        /// ImpExp and reloading document Invalid Field Reporter
        /// </summary>
        InvalidFld,

        /// <summary>
        /// Import/Export Reporter
        /// </summary>
        ImpExp,

        /// <summary>
        /// Drag And Drop Reporter
        /// </summary>
        DnD,

        /// <summary>
        /// Comparator compliant Reporter
        /// </summary>
        Comparator,

        /// <summary>
        /// Fill Up/Fill Down Reporter
        /// </summary>
        FillUpFillDown,
    }
}
