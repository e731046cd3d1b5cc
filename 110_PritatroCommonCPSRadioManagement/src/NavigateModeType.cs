namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// define the mode of input field of RM column
    /// </summary>
    public enum NavigateModeType
    {
        /// <summary>
        /// in configuration and set mode
        /// </summary>
        ConfigAndSet,

        /// <summary>
        /// in configuration mode only
        /// </summary>
        OnlyConfig,

        /// <summary>
        /// in set mode only
        /// </summary>
        OnlySet,

        /// <summary>
        /// not support config navigation
        /// </summary>
        NotSupport,

        /// <summary>
        /// in none of the editor's modes
        /// </summary>
        General,

        Disable,

        Enable,

        EnableNosetTab,

        EnableWithParameter,
        // Command (073)
        BothView = ConfigAndSet,
        ConfigEditorOnly = OnlyConfig,
        SetEditorOnly = OnlySet,
        UnNavigationable = NotSupport,
    }
}
