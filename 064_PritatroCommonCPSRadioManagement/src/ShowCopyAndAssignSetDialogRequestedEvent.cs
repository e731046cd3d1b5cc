using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Copy and Assign Set dialog for the given context.
    /// </summary>
    public class ShowCopyAndAssignSetDialogRequestedEvent : CompositePresentationEvent<CopyAndAssignSetContext> { }
}
