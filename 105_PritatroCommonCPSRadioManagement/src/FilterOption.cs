namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    /// <summary>
    /// Each value maps to one main view in MainViewModel.GetMainViewName.
    /// </summary>
    public enum FilterOption
    {
        All,
        Radios,
        Features
    }
}
