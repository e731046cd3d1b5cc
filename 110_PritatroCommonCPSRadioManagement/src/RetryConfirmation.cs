using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// UI model for showing retry confirmation dialog.
    /// </summary>
    public class RetryConfirmation : Confirmation
    {
    }
}
