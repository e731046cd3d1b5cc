namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Defines the work mode of the configuration list.
    /// </summary>
    public enum ConfigurationListWorkMode
    {
        /// <summary>
        /// Editing is for normal changes and Picking is for choosing; Editing is the default value.
        /// </summary>
        Editing,
        Picking
    }
}
