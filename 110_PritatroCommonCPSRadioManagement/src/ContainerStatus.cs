namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Progress status of a container
    /// </summary>
    public enum ContainerStatus
    {
        /// <summary>
        /// Not started
        /// </summary>
        NOT_START,

        /// <summary>
        /// In progress
        /// </summary>
        IN_PROGRESS,

        /// <summary>
        /// Complete
        /// </summary>
        COMPLETE,

        /// <summary>
        /// The container's job was cancelled.
        /// </summary>
        Cancelled,
    }
}
