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

        /// <summary>
        /// Buttons shown with their long text
        /// </summary>
        LongText,

        /// <summary>
        /// The recommended icon layout, the default of a first start
        /// </summary>
        RecommendationOne,
    }
}
