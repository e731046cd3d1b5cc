namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Copy Configuration dialog.
    /// </summary>
    public class CopyConfigurationContext : ContextBase
    {
    }
}
