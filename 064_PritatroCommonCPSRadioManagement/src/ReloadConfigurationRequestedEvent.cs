using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers reload the configuration being edited.
    /// </summary>
    public class ReloadConfigurationRequestedEvent : CompositePresentationEvent<object> { }
}
