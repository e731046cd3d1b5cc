namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Choose Set Type dialog.
    /// </summary>
    public class AddSetWithWeakTypeContext : ContextBase
    {
    }
}
