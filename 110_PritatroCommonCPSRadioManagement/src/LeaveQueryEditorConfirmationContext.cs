namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the question whether the query editor may be left.
    /// </summary>
    public class LeaveQueryEditorConfirmationContext : ContextBase
    {
    }
}
