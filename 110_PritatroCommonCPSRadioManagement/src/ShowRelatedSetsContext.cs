namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Related Sets dialog.
    /// </summary>
    public class ShowRelatedSetsContext : ContextBase
    {
    }
}
