namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Meassage type enum
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Information type
        /// </summary>
        Information,

        /// <summary>
        /// Warning type
        /// </summary>
        Warning,

        /// <summary>
        /// Error type
        /// </summary>
        Error,
        Info = Information,
    }
}
