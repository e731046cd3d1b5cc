namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The sets that copying sets from another configuration rejected.
    /// </summary>
    public class ShowRejectedSet_CopySetFrom_Context : ContextBase
    {
    }
}
