namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The enums for ResultType, will convert to the message image which show in message box.
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// Error
        /// </summary>
        Error,

        /// <summary>
        /// Warning
        /// </summary>
        Warning,

        /// <summary>
        /// Succeeded
        /// </summary>
        Succeeded,

        /// <summary>
        /// Failed
        /// </summary>
        Failed,
        Info,

        /// <summary>
        /// Checked and found nothing to report
        /// </summary>
        Ok,
    }
}
