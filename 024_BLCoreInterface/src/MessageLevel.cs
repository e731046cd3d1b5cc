namespace BL.Core.Interface
{
    /// <summary>
    /// Severity Level of an error. Currently Information is not used.
    /// </summary>
    public enum MessageLevel
    {
        /// <summary>
        /// Members carry implicit values 0 to 3 in declared order, so inserting or reordering
        /// changes numeric values.
        /// </summary>
        Information, // 0
        Warning,     // 1,
        ErrorAsWarning, // 2 -- Ready used by CPS and NSIS
        Error,       // 3
        InfoMessageBox,
        Info = Information,
        SEVERE = Error,
        Critical = Error,
        MSG_WRN = Warning,
    }
}
