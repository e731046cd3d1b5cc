using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that the active main module changed.
    /// </summary>
    public class ActiveMainModuleChangedEvent : CompositePresentationEvent<string> { }
}
