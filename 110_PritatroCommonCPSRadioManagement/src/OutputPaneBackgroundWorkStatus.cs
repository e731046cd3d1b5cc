namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Enumerate for process information bar status.
    /// </summary>
    public enum OutputPaneBackgroundWorkStatus
    {
        /// <summary>
        /// None status
        /// </summary>
        None,

        /// <summary>
        /// Started
        /// </summary>
        Started,

        /// <summary>
        /// Ended
        /// </summary>
        End,
        Start = Started,
        Update,
    }
}
