namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Related Radios dialog.
    /// </summary>
    public class ShowRelatedRadiosContext : ContextBase
    {
    }
}
