namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The enums for PBA restart time.
    /// </summary>
    public enum RestartOptions
    {
        /// <summary>
        /// restart now
        /// </summary>
        Now,

        /// <summary>
        /// restart after saving password
        /// </summary>
        Later,

        /// <summary>
        /// restart the application after a log setting change
        /// </summary>
        Restart,

        /// <summary>
        /// keep the application running after a log setting change
        /// </summary>
        OiptionNoRestart
    }
}
