using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers ask whether the query editor may be left, and leave it as the context says.
    /// </summary>
    public class LeavingQueryEditorRequestedEvent : CompositePresentationEvent<LeaveQueryEditorConfirmationContext> { }
}
