namespace Pritatro.CommonCPS.RadioManagement
{
    /// <summary>
    /// Whether a group's views show that group's items alone or its subgroups' items too.
    /// </summary>
    public enum GroupViewModes
    {
        This,
        Subgroups,
        ViewWithSubGroup = Subgroups
    }
}
