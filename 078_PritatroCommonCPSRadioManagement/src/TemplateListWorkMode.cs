namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Defines the work mode of this control.
    /// - Editing, the control is being used for normal editing operations.
    /// - Picking, the control is being used to show the available items.
    /// </summary>
    public enum TemplateListWorkMode
    {
        /// <summary>
        /// Editing is for normal changes; Picking only shows the items that can be chosen.
        /// </summary>
        Editing,
        Picking
    }
}
