namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Constants
{
    /// <summary>
    /// The editor a grid cell or a query condition shows for its value.
    /// </summary>
    public enum ValueEditType
    {
        TextBox,
        EditBox,
        Combo,
        ComboBox
    }
}
