namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add Sets dialog.
    /// </summary>
    public class AddSetsContext : ContextBase
    {
    }
}
