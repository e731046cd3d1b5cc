namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Select Set dialog.
    /// </summary>
    public class SelectSetContext : ContextBase
    {
    }
}
