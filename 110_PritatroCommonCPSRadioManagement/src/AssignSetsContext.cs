namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Assign Sets dialog.
    /// </summary>
    public class AssignSetsContext : ContextBase
    {
    }
}
