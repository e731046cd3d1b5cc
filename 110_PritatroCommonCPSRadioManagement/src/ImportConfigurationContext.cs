namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Import Configurations dialog.
    /// </summary>
    public class ImportConfigurationContext : ContextBase
    {
    }
}
