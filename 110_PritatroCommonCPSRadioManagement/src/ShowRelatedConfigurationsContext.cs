namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Related Configurations dialog.
    /// </summary>
    public class ShowRelatedConfigurationsContext : ContextBase
    {
    }
}
