using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that adds copies of one set, for the given context.
    /// </summary>
    public class ShowAddOneSetCopiesDialogRequestedEvent : CompositePresentationEvent<AddSetCopiesContext> { }
}
