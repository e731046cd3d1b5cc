using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers leave the home set editor for the home set list.
    /// </summary>
    public class GoToHomeSetRequestedEvent : CompositePresentationEvent<object> { }
}
