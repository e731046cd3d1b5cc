using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers ask whether the set is saved, and record the answer in the context.
    /// </summary>
    public class ShowSaveSetConfirmationDialogRequestedEvent : CompositePresentationEvent<SaveSetConfirmationContext> { }
}
