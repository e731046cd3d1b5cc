using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Related Sets dialog for the given context.
    /// </summary>
    public class ShowRelatedSetsDialogRequestedEvent : CompositePresentationEvent<ShowRelatedSetsContext> { }
}
