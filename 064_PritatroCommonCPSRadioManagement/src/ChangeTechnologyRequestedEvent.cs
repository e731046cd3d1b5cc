using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that the Selection for Technology to be changed.
    /// </summary>
    public class ChangeTechnologyRequestedEvent : CompositePresentationEvent<string> { }
}
