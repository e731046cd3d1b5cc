namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The enums for selection when set save when leave.
    /// </summary>
    public enum LeaveSetOption
    {
        /// <summary>
        /// Discard
        /// </summary>
        Discard,

        /// <summary>
        /// Save
        /// </summary>
        Save,

        /// <summary>
        /// SaveAsNew
        /// </summary>
        SaveAsNew
    }
}
