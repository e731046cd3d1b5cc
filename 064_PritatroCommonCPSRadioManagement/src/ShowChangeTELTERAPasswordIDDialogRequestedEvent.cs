using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that changes a password's ID, for the given context.
    /// </summary>
    public class ShowChangeTELTERAPasswordIDDialogRequestedEvent : CompositePresentationEvent<AddTELTERAPasswordContext> { }
}
