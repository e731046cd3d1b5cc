namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Move Query dialog.
    /// </summary>
    public class MoveQueryContext : ContextBase
    {
    }
}
