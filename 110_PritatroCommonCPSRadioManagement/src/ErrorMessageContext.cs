namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the error message dialog.
    /// </summary>
    public class ErrorMessageContext : ContextBase
    {
    }
}
