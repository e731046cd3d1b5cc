namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    /// <summary>
    /// Choices for which items a filter shows.
    /// </summary>
    public enum FilterOption
    {
        All,
        DataProfiles,
        Radios
    }
}
