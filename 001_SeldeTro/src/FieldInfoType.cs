namespace SeldeTro
{
    /// <summary>
    /// FieldInfo (FieldsReportInfo, RecordsetReportInfo, FindResultInfo) type
    /// </summary>
    public enum FieldInfoType
    {
        /// <summary>
        /// The info is about a Field
        /// </summary>
        Field,

        /// <summary>
        /// The info is about a Record
        /// </summary>
        Record,

        /// <summary>
        /// The info is about a Recordset
        /// </summary>
        Recordset,
    }
}
