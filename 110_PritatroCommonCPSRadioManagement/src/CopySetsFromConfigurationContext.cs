namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialogs that copy sets from another configuration.
    /// </summary>
    public class CopySetsFromConfigurationContext : ContextBase
    {
    }
}
