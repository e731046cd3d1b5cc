namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that adds copies of one set.
    /// </summary>
    public class AddSetCopiesContext : ContextBase
    {
    }
}
