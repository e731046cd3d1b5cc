namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Save Configuration As dialog.
    /// </summary>
    public class SaveAsConfigurationContext : ContextBase
    {
    }
}
