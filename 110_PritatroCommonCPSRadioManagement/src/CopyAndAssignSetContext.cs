namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Copy and Assign Set dialog.
    /// </summary>
    public class CopyAndAssignSetContext : ContextBase
    {
    }
}
