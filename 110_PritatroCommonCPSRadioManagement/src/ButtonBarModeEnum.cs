namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Display mode of the button bar
    /// </summary>
    public enum ButtonBarModeEnum
    {
        /// <summary>
        /// Buttons shown as icons
        /// </summary>
        IconMode,

        /// <summary>
        /// Buttons shown as text
        /// </summary>
        TextMode,
    }
}
