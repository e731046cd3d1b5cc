using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to go to Radio Details
    /// </summary>
    public class GoToRadioDetailsRequestedEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<Object> { }
}
