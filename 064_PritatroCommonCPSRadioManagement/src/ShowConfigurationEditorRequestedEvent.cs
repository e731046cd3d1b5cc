using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers open the configuration editor on the given item.
    /// </summary>
    public class ShowConfigurationEditorRequestedEvent : CompositePresentationEvent<object> { }
}
