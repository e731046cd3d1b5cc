using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Add Configuration dialog for the given context.
    /// </summary>
    public class ShowAddConfigurationDialogRequestedEvent : CompositePresentationEvent<AddConfigurationContext> { }
}
