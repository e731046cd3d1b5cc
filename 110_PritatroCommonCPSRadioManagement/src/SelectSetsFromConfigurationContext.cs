namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialogs that take TGSA records from the sets of a configuration.
    /// </summary>
    public class SelectSetsFromConfigurationContext : ContextBase
    {
    }
}
